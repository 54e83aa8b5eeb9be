/*
 * Maps the sdtsterm element for XmlSerializer to two optional children, sdtstype and ptvctcnt,
 * each a Sync attribute with text. Either stays null when absent in the XML and is not written
 * when null.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("sdtsterm", Namespace="", IsNullable=false)]
    public class sdtstermType {
        
        private sdtstypeType sdtstypeField;
        
        private ptvctcntType ptvctcntField;
        
        public sdtstypeType sdtstype {
            get {
                return this.sdtstypeField;
            }
            set {
                this.sdtstypeField = value;
            }
        }
        
        public ptvctcntType ptvctcnt {
            get {
                return this.ptvctcntField;
            }
            set {
                this.ptvctcntField = value;
            }
        }
    }
}
