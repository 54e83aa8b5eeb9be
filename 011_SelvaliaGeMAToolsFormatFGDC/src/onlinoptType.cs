/*
 * Models an onlinopt element: repeated computer connection entries followed by optional accinstr
 * and oncomp children, serialized by XmlSerializer.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("onlinopt", Namespace="", IsNullable=false)]
    public class onlinoptType {
        
        private computerType[] computerField;
        
        private accinstrType accinstrField;
        
        private oncompType oncompField;
        
        /// <summary>
        /// Repeated computer elements sit directly under onlinopt with no wrapper. Each one holds a
        /// single dialinst, networka or sdeconn child, chosen by element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("computer")]
        public computerType[] computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        public accinstrType accinstr {
            get {
                return this.accinstrField;
            }
            set {
                this.accinstrField = value;
            }
        }
        
        public oncompType oncomp {
            get {
                return this.oncompField;
            }
            set {
                this.oncompField = value;
            }
        }
    }
}
