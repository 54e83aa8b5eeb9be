/*
 * Maps the vpftype element, a child of vpfinfo, for XmlSerializer to an optional Sync attribute
 * and the element's text content.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("vpftype", Namespace="", IsNullable=false)]
    public class vpftypeType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// Becomes the Sync attribute, named after the property; a null value keeps it out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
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
