/*
 * Object form of the eckert1 element for XmlSerializer, with optional longcm, feast and fnorth
 * children that are skipped on write when null. Its members match behrmannType's, and the two
 * differ only in the element name they bind to.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("eckert1", Namespace="", IsNullable=false)]
    public partial class eckert1Type {
        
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
