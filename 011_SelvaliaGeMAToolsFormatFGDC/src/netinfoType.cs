/*
 * Maps the netinfo element for XmlSerializer to one nettype child followed by any number of
 * connrule and elemcls children. Absent children are left null after reading, and null ones are
 * not written.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("netinfo", Namespace="", IsNullable=false)]
    public class netinfoType {
        
        private nettypeType nettypeField;
        
        private connruleType[] connruleField;
        
        private elemclsType[] elemclsField;
        
        public nettypeType nettype {
            get {
                return this.nettypeField;
            }
            set {
                this.nettypeField = value;
            }
        }
        
        /// <summary>
        /// Each connruleType is written as a sibling connrule element directly under netinfo,
        /// without a wrapping list element. A null array produces no connrule elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("connrule")]
        public connruleType[] connrule {
            get {
                return this.connruleField;
            }
            set {
                this.connruleField = value;
            }
        }
        
        /// <summary>
        /// Handled the same way as connrule: each item becomes a bare elemcls element under
        /// netinfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("elemcls")]
        public elemclsType[] elemcls {
            get {
                return this.elemclsField;
            }
            set {
                this.elemclsField = value;
            }
        }
    }
}
