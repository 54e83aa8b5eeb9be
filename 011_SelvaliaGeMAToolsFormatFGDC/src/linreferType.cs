/*
 * Gives XmlSerializer the layout of the linrefer element: an optional Sync attribute and the
 * element's text held as a string array.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("linrefer", Namespace="", IsNullable=false)]
    public class linreferType {
        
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
        /// Text nodes are read into separate entries and written back consecutively, so splitting a
        /// value over entries leaves the output unchanged.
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
