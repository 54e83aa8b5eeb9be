/*
 * Maps the vpfterm element for XmlSerializer to one optional vpflevel child and any number of
 * vpfinfo children.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("vpfterm", Namespace="", IsNullable=false)]
    public class vpftermType {
        
        private vpflevelType vpflevelField;
        
        private vpfinfoType[] vpfinfoField;
        
        public vpflevelType vpflevel {
            get {
                return this.vpflevelField;
            }
            set {
                this.vpflevelField = value;
            }
        }
        
        /// <summary>
        /// Each item is written as its own vpfinfo element directly under vpfterm, with no wrapping
        /// list element. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vpfinfo")]
        public vpfinfoType[] vpfinfo {
            get {
                return this.vpfinfoField;
            }
            set {
                this.vpfinfoField = value;
            }
        }
    }
}
