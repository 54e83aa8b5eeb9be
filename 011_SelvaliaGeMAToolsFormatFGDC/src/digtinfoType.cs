/*
 * Describes one digtinfo element as a run of optional children: formname, one version element held
 * in Item, then formspec, formcont, filedec, transize and dssize. Each child has its own class, so
 * the Sync attribute on formname, filedec, transize and dssize survives a round trip instead of
 * being flattened into a string.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("digtinfo", Namespace="", IsNullable=false)]
    public class digtinfoType {
        
        private formnameType formnameField;
        
        /// <summary>
        /// Holds whichever version element was read; it is typed object so that it can be either a
        /// formverdType or a formvernType.
        /// </summary>
        private object itemField;
        
        private formspecType formspecField;
        
        private formcontType formcontField;
        
        private filedecType filedecField;
        
        private transizeType transizeField;
        
        private dssizeType dssizeField;
        
        public formnameType formname {
            get {
                return this.formnameField;
            }
            set {
                this.formnameField = value;
            }
        }
        
        /// <summary>
        /// On reading, the element name picks formverdType or formvernType; on writing, the runtime
        /// type picks the name, null writes neither, and any other type makes XmlSerializer throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("formverd", typeof(formverdType))]
        [System.Xml.Serialization.XmlElementAttribute("formvern", typeof(formvernType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public formspecType formspec {
            get {
                return this.formspecField;
            }
            set {
                this.formspecField = value;
            }
        }
        
        public formcontType formcont {
            get {
                return this.formcontField;
            }
            set {
                this.formcontField = value;
            }
        }
        
        public filedecType filedec {
            get {
                return this.filedecField;
            }
            set {
                this.filedecField = value;
            }
        }
        
        public transizeType transize {
            get {
                return this.transizeField;
            }
            set {
                this.transizeField = value;
            }
        }
        
        public dssizeType dssize {
            get {
                return this.dssizeField;
            }
            set {
                this.dssizeField = value;
            }
        }
    }
}
