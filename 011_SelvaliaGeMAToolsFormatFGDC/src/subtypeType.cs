/*
 * Models a subtype element: optional stname and stcode children followed by repeated stfield
 * entries, each of which carries its own nested field descriptors.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("subtype", Namespace="", IsNullable=false)]
    public class subtypeType {
        
        private stnameType stnameField;
        
        private stcodeType stcodeField;
        
        private stfieldType[] stfieldField;
        
        public stnameType stname {
            get {
                return this.stnameField;
            }
            set {
                this.stnameField = value;
            }
        }
        
        public stcodeType stcode {
            get {
                return this.stcodeField;
            }
            set {
                this.stcodeField = value;
            }
        }
        
        /// <summary>
        /// Each stfield is written as a direct sibling element without a wrapper, and a null or
        /// empty array writes no stfield.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("stfield")]
        public stfieldType[] stfield {
            get {
                return this.stfieldField;
            }
            set {
                this.stfieldField = value;
            }
        }
    }
}
