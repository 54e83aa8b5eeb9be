/*
 * Models an stfield element with three optional children, stfldnm, stflddv and stflddd, each its
 * own class; stflddd nests a further group of descriptor elements.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("stfield", Namespace="", IsNullable=false)]
    public class stfieldType {
        
        private stfldnmType stfldnmField;
        
        private stflddvType stflddvField;
        
        private stfldddType stfldddField;
        
        public stfldnmType stfldnm {
            get {
                return this.stfldnmField;
            }
            set {
                this.stfldnmField = value;
            }
        }
        
        public stflddvType stflddv {
            get {
                return this.stflddvField;
            }
            set {
                this.stflddvField = value;
            }
        }
        
        /// <summary>
        /// Holds nested structure rather than text; stfldddType defines its seven children.
        /// </summary>
        public stfldddType stflddd {
            get {
                return this.stfldddField;
            }
            set {
                this.stfldddField = value;
            }
        }
    }
}
