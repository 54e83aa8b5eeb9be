/*
 * Binds a planci element for XmlSerializer as a plance child, one of two alternatives held in
 * Item, and a plandu child. It also defines planceType and absresType, both Sync-plus-text leaves,
 * and coordrepType, which groups an absres and an ordres child.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("planci", Namespace="", IsNullable=false)]
    public partial class planciType {
        
        private planceType planceField;
        
        private object itemField;
        
        private planduType planduField;
        
        public planceType plance {
            get {
                return this.planceField;
            }
            set {
                this.planceField = value;
            }
        }
        
        /// <summary>
        /// Reading &lt;coordrep&gt; stores a coordrepType in Item, and reading &lt;distbrep&gt;
        /// stores a distbrepType. The element written follows Item's runtime type, and any other
        /// type cannot be serialized. Callers need a type test before using Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("coordrep", typeof(coordrepType))]
        [System.Xml.Serialization.XmlElementAttribute("distbrep", typeof(distbrepType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public planduType plandu {
            get {
                return this.planduField;
            }
            set {
                this.planduField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("plance", Namespace="", IsNullable=false)]
    public partial class planceType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// Written as an attribute named after the property, Sync, and left out while null.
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
        /// Each text node of plance becomes one array entry, and on write the entries are emitted
        /// consecutively without separators.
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

    [System.Xml.Serialization.XmlRootAttribute("coordrep", Namespace="", IsNullable=false)]
    public partial class coordrepType {
        
        private absresType absresField;
        
        private ordresType ordresField;
        
        /// <summary>
        /// absres and ordres are independent optional children, so a coordrep holding only one of
        /// them still deserializes.
        /// </summary>
        public absresType absres {
            get {
                return this.absresField;
            }
            set {
                this.absresField = value;
            }
        }
        
        public ordresType ordres {
            get {
                return this.ordresField;
            }
            set {
                this.ordresField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("absres", Namespace="", IsNullable=false)]
    public partial class absresType {
        
        private string syncField;
        
        private string[] textField;
        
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
        /// Same text handling as planceType.Text: entries come from the text nodes of absres and
        /// are written back to back.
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
}
