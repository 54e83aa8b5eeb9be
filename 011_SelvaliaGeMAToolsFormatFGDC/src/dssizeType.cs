/*
 * Binds the dssize element, the last child of digtinfoType: its Sync attribute goes to Sync and
 * its text nodes go to Text.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("dssize", Namespace="", IsNullable=false)]
    public class dssizeType {
        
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
        /// A null array writes no text, and entries of a non-null array are written back to back
        /// with no separator.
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
