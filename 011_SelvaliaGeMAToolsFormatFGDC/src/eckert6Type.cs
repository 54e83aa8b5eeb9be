/*
 * Holds an eckert6 element's longcm, feast and fnorth children for XmlSerializer, one property per
 * element name. It is reached either as a document root through the XmlRoot attribute or as the
 * eckert6 option of mapprojType.Item. Null properties are omitted when written.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("eckert6", Namespace="", IsNullable=false)]
    public partial class eckert6Type {
        
        private longcmType longcmField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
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
