/*
 * Maps the rastxu element for XmlSerializer to one string holding the element's whole text, with
 * no attributes and no namespace.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rastxu", Namespace="", IsNullable=false)]
    public class rastxuType {
        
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
