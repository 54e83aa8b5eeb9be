/*
 * Maps one rulejunc element, which connrule may repeat, to a junctid and a junctst child, each
 * optional. Either child stays null when absent from the XML and is skipped when null on writing.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rulejunc", Namespace="", IsNullable=false)]
    public class rulejuncType {
        
        private junctidType junctidField;
        
        private junctstType junctstField;
        
        public junctidType junctid {
            get {
                return this.junctidField;
            }
            set {
                this.junctidField = value;
            }
        }
        
        public junctstType junctst {
            get {
                return this.junctstField;
            }
            set {
                this.junctstField = value;
            }
        }
    }
}
