/*
 * Maps one vpfinfo element, which vpfterm may repeat, to optional vpftype and ptvctcnt children. A
 * missing child reads as null, and a null child is not written.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("vpfinfo", Namespace="", IsNullable=false)]
    public class vpfinfoType {
        
        private vpftypeType vpftypeField;
        
        private ptvctcntType ptvctcntField;
        
        public vpftypeType vpftype {
            get {
                return this.vpftypeField;
            }
            set {
                this.vpftypeField = value;
            }
        }
        
        public ptvctcntType ptvctcnt {
            get {
                return this.ptvctcntField;
            }
            set {
                this.ptvctcntField = value;
            }
        }
    }
}
