/*
 * Binds a bonne element to four optional child elements for XmlSerializer. Each child is read into
 * the property that shares its name, and null properties are omitted when writing. It is also one
 * of the types mapprojType.Item may hold.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("bonne", Namespace="", IsNullable=false)]
    public partial class bonneType {
        
        private stdparllType stdparllField;
        
        private longcmType longcmField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// A single stdparllType, not an array as in albersType, so this class holds at most one
        /// stdparll element.
        /// </summary>
        public stdparllType stdparll {
            get {
                return this.stdparllField;
            }
            set {
                this.stdparllField = value;
            }
        }
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
}
