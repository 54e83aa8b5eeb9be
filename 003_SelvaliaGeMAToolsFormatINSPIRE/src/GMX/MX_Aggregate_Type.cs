/*
 * Extends the GMD aggregate type with two optional lists, one of catalogues and one of support
 * files, and XmlSerializer maps it to the MX_Aggregate element in the gmx namespace. The inherited
 * members come first, then every aggregateCatalogue element, then every aggregateFile element,
 * following the order in which the properties are declared.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("MX_Aggregate", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class MX_Aggregate_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDS_Aggregate_Type {
        
        /// <summary>
        /// Each catalogue is written as a repeated aggregateCatalogue element, and a null array
        /// writes none.
        /// </summary>
        private CT_Catalogue_PropertyType[] aggregateCatalogueField;
        
        private MX_SupportFile_PropertyType[] aggregateFileField;
        
        [System.Xml.Serialization.XmlElementAttribute("aggregateCatalogue")]
        public CT_Catalogue_PropertyType[] aggregateCatalogue {
            get {
                return this.aggregateCatalogueField;
            }
            set {
                this.aggregateCatalogueField = value;
            }
        }
        
        /// <summary>
        /// Reordering this property above aggregateCatalogue would change the element order in the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("aggregateFile")]
        public MX_SupportFile_PropertyType[] aggregateFile {
            get {
                return this.aggregateFileField;
            }
            set {
                this.aggregateFileField = value;
            }
        }
    }
}
