/*
 * Wraps a computer element whose only child is one of dialinst, networka or sdeconn, kept in Item.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("computer", Namespace="", IsNullable=false)]
    public class computerType {
        
        private object itemField;
        
        /// <summary>
        /// Reading picks the type by element name, and writing picks the name by runtime type. Any
        /// other type throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dialinst", typeof(dialinstType))]
        [System.Xml.Serialization.XmlElementAttribute("networka", typeof(networkaType))]
        [System.Xml.Serialization.XmlElementAttribute("sdeconn", typeof(sdeconnType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
