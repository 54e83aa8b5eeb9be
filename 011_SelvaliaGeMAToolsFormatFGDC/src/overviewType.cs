/*
 * Models an overview element that holds an optional eaover text child followed by a list of
 * eadetcit text children.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("overview", Namespace="", IsNullable=false)]
    public class overviewType {
        
        private eaoverType eaoverField;
        
        private eadetcitType[] eadetcitField;
        
        public eaoverType eaover {
            get {
                return this.eaoverField;
            }
            set {
                this.eaoverField = value;
            }
        }
        
        /// <summary>
        /// Each eadetcit appears as its own sibling element with no wrapper, and a null or empty
        /// array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("eadetcit")]
        public eadetcitType[] eadetcit {
            get {
                return this.eadetcitField;
            }
            set {
                this.eadetcitField = value;
            }
        }
    }
}
