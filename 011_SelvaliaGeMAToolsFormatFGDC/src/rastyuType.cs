/*
 * Maps the rastyu element for XmlSerializer to a single text string, with no attributes and an
 * unqualified root.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rastyu", Namespace="", IsNullable=false)]
    public class rastyuType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
