/*
 * Binds a spaceobq element for XmlSerializer to landsat, pathnum, feast and fnorth children, each
 * optional and omitted while null.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("spaceobq", Namespace="", IsNullable=false)]
    public partial class spaceobqType {
        
        private landsatType landsatField;
        
        private pathnumType pathnumField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// landsat and pathnum are the single-text leaf types defined in mapprojp.cs, so their
        /// values stay as unparsed strings. Changing those types changes both elements.
        /// </summary>
        public landsatType landsat {
            get {
                return this.landsatField;
            }
            set {
                this.landsatField = value;
            }
        }
        
        public pathnumType pathnum {
            get {
                return this.pathnumField;
            }
            set {
                this.pathnumField = value;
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
