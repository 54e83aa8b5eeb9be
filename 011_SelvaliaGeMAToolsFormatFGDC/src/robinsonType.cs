/*
 * Binds a robinson element for XmlSerializer to longpc, feast and fnorth children. Unlike the
 * other three-member classes, its first member is longpc, the Sync-plus-text type from
 * gnomonic.cs, not longcm. A longcm child in the input therefore binds to nothing.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("robinson", Namespace="", IsNullable=false)]
    public partial class robinsonType {
        
        private longpcType longpcField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public longpcType longpc {
            get {
                return this.longpcField;
            }
            set {
                this.longpcField = value;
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
