/*
 * Binds an equicon element for XmlSerializer to a list of stdparll children plus single longcm,
 * latprjo, feast and fnorth children. Its members are the same as albersType's, so the two differ
 * only in the element name they read and write.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("equicon", Namespace="", IsNullable=false)]
    public partial class equiconType {
        
        private stdparllType[] stdparllField;
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// Flattened array: every stdparll child becomes one entry, with no enclosing list element.
        /// Writing an array of three produces three consecutive stdparll elements, and a null array
        /// produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("stdparll")]
        public stdparllType[] stdparll {
            get {
                return this.stdparllField;
            }
            set {
                this.stdparllField = value;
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
