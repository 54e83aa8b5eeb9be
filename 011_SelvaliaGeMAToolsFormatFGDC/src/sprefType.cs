/*
 * Maps the spref XML element for XmlSerializer to two child elements, horizsys and vertdef, read
 * and written in that order. A null child is left out on write.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRoot("spref", Namespace="", IsNullable=false)]
    public partial class sprefType {
        
        private horizsysType horizsysField;
        
        private vertdefType vertdefField;
        
        public horizsysType horizsys {
            get {
                return this.horizsysField;
            }
            set {
                this.horizsysField = value;
            }
        }
        
        public vertdefType vertdef {
            get {
                return this.vertdefField;
            }
            set {
                this.vertdefField = value;
            }
        }
    }
}
