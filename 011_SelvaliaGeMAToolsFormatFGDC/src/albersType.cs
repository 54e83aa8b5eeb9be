/*
 * Gives XmlSerializer an object shape for the albers element. Each property maps to a child
 * element of the same name. A null property is left out on write, and a child absent on read
 * leaves its property null.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("albers", Namespace="", IsNullable=false)]
    public partial class albersType {
        
        private stdparllType[] stdparllField;
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// The XmlElement attribute flattens the array into repeated sibling stdparll elements with
        /// no wrapper. Reading
        /// &lt;albers&gt;&lt;stdparll/&gt;&lt;stdparll/&gt;&lt;longcm/&gt;&lt;/albers&gt; yields a
        /// two-entry array and leaves latprjo, feast and fnorth null.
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
