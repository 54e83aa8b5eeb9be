/*
 * Defines the gnomonic element for XmlSerializer, along with longpcType and latprjcType, two leaf
 * element types. Those leaf types are reused by gvnspType, lambertaType, orthogrType, stereoType,
 * robinsonType and mapprojpType. gnomonicType holds child objects only, while the leaf types hold
 * a Sync attribute and raw text.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("gnomonic", Namespace="", IsNullable=false)]
    public partial class gnomonicType {
        
        private longpcType longpcField;
        
        private latprjcType latprjcField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// Uses longpc and latprjc, not the longcm and latprjo that albersType and cassiniType
        /// carry, so the XML child names differ accordingly.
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

    [System.Xml.Serialization.XmlRootAttribute("longpc", Namespace="", IsNullable=false)]
    public partial class longpcType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// Written as an attribute named Sync, taken from the property name since none is given.
        /// While null, the attribute is not written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        /// <summary>
        /// XmlText on a string array gathers the element's text nodes, one entry per node. On
        /// write, the entries are emitted back to back with no separator. With Sync also null, the
        /// element is written empty.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("latprjc", Namespace="", IsNullable=false)]
    public partial class latprjcType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// Same Sync attribute and text handling as longpcType; the two classes differ only in
        /// their root element name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
