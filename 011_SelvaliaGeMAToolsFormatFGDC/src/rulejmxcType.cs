/*
 * Holds one rulejmxc XML element for XmlSerializer. It keeps the Sync attribute and the element's
 * text, which is read into the Text array in document order.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRoot("rulejmxc", Namespace="", IsNullable=false)]
    public partial class rulejmxcType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// No name is given, so the attribute is named Sync, case included, and a null value leaves
        /// it out on write.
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
