/*
 * Maps the rulecat element, a connrule child, to an optional Sync attribute and the element's text
 * content, under no namespace.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rulecat", Namespace="", IsNullable=false)]
    public class rulecatType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        /// <summary>
        /// Text nodes are read into separate entries and written consecutively, without delimiters,
        /// when serialized.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
