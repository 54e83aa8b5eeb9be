/*
 * Models a reccap element: a repeated recden text child followed by an optional recdenu text
 * child, for XmlSerializer.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("reccap", Namespace="", IsNullable=false)]
    public class reccapType {
        
        private recdenType[] recdenField;
        
        private recdenuType recdenuField;
        
        /// <summary>
        /// A flattened list: every recden is a direct child with no enclosing element, kept in
        /// document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("recden")]
        public recdenType[] recden {
            get {
                return this.recdenField;
            }
            set {
                this.recdenField = value;
            }
        }
        
        public recdenuType recdenu {
            get {
                return this.recdenuField;
            }
            set {
                this.recdenuField = value;
            }
        }
    }
}
