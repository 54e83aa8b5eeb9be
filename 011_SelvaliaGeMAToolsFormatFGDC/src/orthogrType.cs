/*
 * Binds an orthogr element for XmlSerializer to optional longpc, latprjc, feast and fnorth
 * children, matching gnomonicType, lambertaType and stereoType member for member.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("orthogr", Namespace="", IsNullable=false)]
    public partial class orthogrType {
        
        private longpcType longpcField;
        
        private latprjcType latprjcField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// longpc and latprjc hold the Sync attribute and text array defined in gnomonic.cs, with
        /// Sync left null when the attribute is absent from the input.
        /// </summary>
        public longpcType longpc {
            get {
                return this.longpcField;
            }
            set {
                this.longpcField = value;
            }
        }
        
        public latprjcType latprjc {
            get {
                return this.latprjcField;
            }
            set {
                this.latprjcField = value;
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
