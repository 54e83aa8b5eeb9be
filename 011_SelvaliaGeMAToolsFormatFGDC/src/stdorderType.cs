/*
 * Models a stdorder element: a mixed run of digform and nondig entries in Items, followed by
 * optional fees, ordering and turnarnd children.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("stdorder", Namespace="", IsNullable=false)]
    public class stdorderType {
        
        private object[] itemsField;
        
        private feesType feesField;
        
        private orderingType orderingField;
        
        private turnarndType turnarndField;
        
        /// <summary>
        /// XmlSerializer maps each digform or nondig element to digformType or nondigType and keeps
        /// them in one array in document order. On writing, each entry's runtime type sets its
        /// element name, and any other type throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("digform", typeof(digformType))]
        [System.Xml.Serialization.XmlElementAttribute("nondig", typeof(nondigType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public feesType fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        public orderingType ordering {
            get {
                return this.orderingField;
            }
            set {
                this.orderingField = value;
            }
        }
        
        public turnarndType turnarnd {
            get {
                return this.turnarndField;
            }
            set {
                this.turnarndField = value;
            }
        }
    }
}
