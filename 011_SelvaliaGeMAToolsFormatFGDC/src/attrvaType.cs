/*
 * Carries the text of an attrva element in Value; as a serialization root it is named attrva, has
 * no namespace and is never written with xsi:nil.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("attrva", Namespace="", IsNullable=false)]
    public class attrvaType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
