/*
 * Object form of a loximuth element for XmlSerializer: longcm, latprjo, feast and fnorth children,
 * each optional and named after its property. Null members are left out of the output.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("loximuth", Namespace="", IsNullable=false)]
    public partial class loximuthType {
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// Pairs longcm with latprjo, like cassiniType but without sfctrmer. A longpc or latprjc
        /// child in the input would bind to none of these properties.
        /// </summary>
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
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
