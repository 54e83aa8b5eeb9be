/*
 * Gives XmlSerializer the shape of the ruleemxc element held by connrule: an optional Sync
 * attribute and the text as an array.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("ruleemxc", Namespace="", IsNullable=false)]
    public class ruleemxcType {
        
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
        /// Text nodes become array entries and are written back consecutively, with no delimiter
        /// between them.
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
