/*
 * Maps the ptvctcnt element, which both sdtsterm and vpfinfo hold as a child, to an optional Sync
 * attribute and text content.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("ptvctcnt", Namespace="", IsNullable=false)]
    public class ptvctcntType {
        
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
        /// Text nodes land here as array entries and are written back to back, without delimiters,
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
