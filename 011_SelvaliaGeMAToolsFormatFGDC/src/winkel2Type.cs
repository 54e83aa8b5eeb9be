/*
 * Object form of a winkel2 element whose members match winkel1Type exactly. XmlSerializer tells
 * the two apart only by element name, through XmlRoot or mapprojType.Item.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("winkel2", Namespace="", IsNullable=false)]
    public partial class winkel2Type {
        
        private stdparllType stdparllField;
        
        private longcmType longcmField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// Holds one stdparllType. Assigning null drops the stdparll child on write, and a document
        /// without it leaves this null after reading.
        /// </summary>
        public stdparllType stdparll {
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
