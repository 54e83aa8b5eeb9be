/*
 * Models a digtopt element as an ordered mix of offoptn and onlinopt entries kept together in
 * Items.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("digtopt", Namespace="", IsNullable=false)]
    public class digtoptType {
        
        private object[] itemsField;
        
        /// <summary>
        /// The element name picks offoptnType or onlinoptType, and the document order is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("offoptn", typeof(offoptnType))]
        [System.Xml.Serialization.XmlElementAttribute("onlinopt", typeof(onlinoptType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
