/*
 * Binds a gvnsp element for XmlSerializer and defines heightptType, a leaf element whose whole
 * content is one text value. gvnspType adds heightpt to the longpc, latprjc, feast and fnorth
 * children also found in gnomonicType.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("gvnsp", Namespace="", IsNullable=false)]
    public partial class gvnspType {
        
        private heightptType heightptField;
        
        private longpcType longpcField;
        
        private latprjcType latprjcField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// heightptType is also a member of mapprojpType, so the same text value type appears under
        /// both elements.
        /// </summary>
        public heightptType heightpt {
            get {
                return this.heightptField;
            }
            set {
                this.heightptField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlRootAttribute("heightpt", Namespace="", IsNullable=false)]
    public partial class heightptType {
        
        private string valueField;
        
        /// <summary>
        /// Unlike longpcType.Text, this is one string, not an array, and it has no Sync attribute.
        /// The text is kept verbatim with no number parsing, so
        /// &lt;heightpt&gt;12.5&lt;/heightpt&gt; yields the string 12.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
