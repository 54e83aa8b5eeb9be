/*
 * Models a distinfo element: distrib, resdesc, distliab, any number of stdorder entries, then
 * custom, techpreq and availabl, all optional child elements. XmlSerializer writes each non-null
 * property as a child named after it, in declaration order, and skips the null ones.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("distinfo", Namespace="", IsNullable=false)]
    public class distinfoType {
        
        private distribType distribField;
        
        private resdescType resdescField;
        
        private distliabType distliabField;
        
        private stdorderType[] stdorderField;
        
        private customType customField;
        
        private techpreqType techpreqField;
        
        private availablType availablField;
        
        /// <summary>
        /// distrib wraps only a cntinfo child.
        /// </summary>
        public distribType distrib {
            get {
                return this.distribField;
            }
            set {
                this.distribField = value;
            }
        }
        
        public resdescType resdesc {
            get {
                return this.resdescField;
            }
            set {
                this.resdescField = value;
            }
        }
        
        public distliabType distliab {
            get {
                return this.distliabField;
            }
            set {
                this.distliabField = value;
            }
        }
        
        /// <summary>
        /// Flattened: each stdorderType becomes its own stdorder element directly inside distinfo,
        /// with no wrapping list element, and consecutive stdorder children read back into this
        /// array in document order. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("stdorder")]
        public stdorderType[] stdorder {
            get {
                return this.stdorderField;
            }
            set {
                this.stdorderField = value;
            }
        }
        
        public customType custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        public techpreqType techpreq {
            get {
                return this.techpreqField;
            }
            set {
                this.techpreqField = value;
            }
        }
        
        public availablType availabl {
            get {
                return this.availablField;
            }
            set {
                this.availablField = value;
            }
        }
    }
}
