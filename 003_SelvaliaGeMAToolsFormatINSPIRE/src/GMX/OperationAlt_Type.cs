/*
 * Extends the GML abstract coordinate operation type with an optional locale element and a
 * codeSpace attribute, and XmlSerializer maps it to the OperationAlt element in the gmx namespace.
 * ML_Transformation_Type refers to these alternatives through OperationAlt_PropertyType.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("OperationAlt", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class OperationAlt_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.AbstractCoordinateOperationType {
        
        private Selvalia.GeMA.Tools.Format.INSPIRE.GMD.PT_Locale_PropertyType localeField;
        
        private string codeSpaceField;
        
        /// <summary>
        /// The locale type comes from the GMD namespace, and the element is named after the
        /// property because no XmlElement attribute is given; a null value writes nothing.
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.PT_Locale_PropertyType locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <summary>
        /// Written as an XML attribute on OperationAlt rather than as a child element, with XML
        /// Schema type anyURI; a null string leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string codeSpace {
            get {
                return this.codeSpaceField;
            }
            set {
                this.codeSpaceField = value;
            }
        }
    }
}
