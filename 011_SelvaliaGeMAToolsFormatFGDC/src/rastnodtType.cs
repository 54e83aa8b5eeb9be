/*
 * Maps the rastnodt element for XmlSerializer to a single text string, with no attributes and no
 * namespace on the root.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rastnodt", Namespace="", IsNullable=false)]
    public class rastnodtType {
        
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
