/*
 * Models an offoptn element with optional offmedia, reccap, repeated recfmt and compat children.
 * Each child has its own class, so nested content such as reccap's recden list survives a round
 * trip through XmlSerializer.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("offoptn", Namespace="", IsNullable=false)]
    public class offoptnType {
        
        private offmediaType offmediaField;
        
        private reccapType reccapField;
        
        private recfmtType[] recfmtField;
        
        private compatType compatField;
        
        public offmediaType offmedia {
            get {
                return this.offmediaField;
            }
            set {
                this.offmediaField = value;
            }
        }
        
        public reccapType reccap {
            get {
                return this.reccapField;
            }
            set {
                this.reccapField = value;
            }
        }
        
        /// <summary>
        /// Each recfmt is a separate sibling element with no wrapper, kept in document order; a
        /// null or empty array writes none of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recfmt")]
        public recfmtType[] recfmt {
            get {
                return this.recfmtField;
            }
            set {
                this.recfmtField = value;
            }
        }
        
        public compatType compat {
            get {
                return this.compatField;
            }
            set {
                this.compatField = value;
            }
        }
    }
}
