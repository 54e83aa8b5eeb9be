/*
 * Wraps one optional cntinfo child element for XmlSerializer, named distrib as a root; a null
 * cntinfo is omitted.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("distrib", Namespace="", IsNullable=false)]
    public class distribType {
        
        private cntinfoType cntinfoField;
        
        public cntinfoType cntinfo {
            get {
                return this.cntinfoField;
            }
            set {
                this.cntinfoField = value;
            }
        }
    }
}
