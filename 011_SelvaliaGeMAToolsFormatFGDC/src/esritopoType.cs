/*
 * Maps the esritopo element for XmlSerializer to an optional Sync attribute plus its text content,
 * under no XML namespace.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("esritopo", Namespace="", IsNullable=false)]
    public class esritopoType {
        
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
        /// Holds the element's text as separate array entries; serialization joins them back to
        /// back, so no delimiter is added between entries.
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
