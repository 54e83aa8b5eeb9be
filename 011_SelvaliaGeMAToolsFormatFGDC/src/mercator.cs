/*
 * Binds a mercator element for XmlSerializer and defines sfequatType, a leaf element holding one
 * text value. mercatorType's Item slot takes either an sfequat or a stdparll element, followed by
 * optional longcm, feast and fnorth children.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("sfequat", Namespace="", IsNullable=false)]
    public partial class sfequatType {
        
        private string valueField;
        
        /// <summary>
        /// The text is kept as a raw string, and no numeric parsing happens here.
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

    [System.Xml.Serialization.XmlRootAttribute("mercator", Namespace="", IsNullable=false)]
    public partial class mercatorType {
        
        private object itemField;
        
        private longcmType longcmField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// A choice of two: reading &lt;sfequat&gt; puts an sfequatType in Item, and reading
        /// &lt;stdparll&gt; puts a stdparllType there. Assigning any other type makes serialization
        /// fail, and null writes neither element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfequat", typeof(sfequatType))]
        [System.Xml.Serialization.XmlElementAttribute("stdparll", typeof(stdparllType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
