/*
 * Binds a cassini element to five optional children for XmlSerializer. Every property is an
 * element named after itself and is left out on write while null. An instance reaches a document
 * either as its own root or as the cassini choice of mapprojType.Item.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("cassini", Namespace="", IsNullable=false)]
    public partial class cassiniType {
        
        private sfctrmerType sfctrmerField;
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// The same sfctrmerType is also carried by mapprojpType, so a change to that type affects
        /// both elements. Nothing here checks or converts the value; the deserialized object is
        /// stored as is.
        /// </summary>
        public sfctrmerType sfctrmer {
            get {
                return this.sfctrmerField;
            }
            set {
                this.sfctrmerField = value;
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
