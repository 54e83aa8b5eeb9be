/*
 * Binds a modsak element for XmlSerializer to just feast and fnorth. Unlike its neighbours it has
 * no longcm, so a longcm child in the input binds to nothing.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("modsak", Namespace="", IsNullable=false)]
    public partial class modsakType {
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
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
