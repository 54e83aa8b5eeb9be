/*
 * Carries the longcm, feast and fnorth children of a behrmann element for XmlSerializer, and each
 * is written only when set. The XmlRoot name is used only when this object is the document root.
 * Inside mapprojType.Item, the element name comes from the XmlElement list there.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("behrmann", Namespace="", IsNullable=false)]
    public partial class behrmannType {
        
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
