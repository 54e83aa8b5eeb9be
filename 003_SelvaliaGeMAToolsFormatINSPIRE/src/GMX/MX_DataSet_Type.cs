/*
 * Extends the GMD data set type with three optional lists: data files, catalogues and support
 * files. XmlSerializer maps it to the MX_DataSet element in the gmx namespace. After the inherited
 * members, it writes all dataFile elements, then all datasetCatalogue elements, then all
 * supportFile elements; a null array for any of them leaves that group out.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("MX_DataSet", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class MX_DataSet_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_DataSet_Type {
        
        /// <summary>
        /// Each entry is wrapped in MX_DataFile_PropertyType, the property type that belongs to
        /// MX_DataFile_Type in this namespace, and is written as a repeated dataFile element.
        /// </summary>
        private MX_DataFile_PropertyType[] dataFileField;
        
        /// <summary>
        /// Uses the same catalogue property type as the aggregateCatalogue list in
        /// MX_Aggregate_Type.
        /// </summary>
        private CT_Catalogue_PropertyType[] datasetCatalogueField;
        
        /// <summary>
        /// Support files use the same property type as the aggregateFile list in MX_Aggregate_Type,
        /// but here the element is named supportFile.
        /// </summary>
        private MX_SupportFile_PropertyType[] supportFileField;
        
        [System.Xml.Serialization.XmlElementAttribute("dataFile")]
        public MX_DataFile_PropertyType[] dataFile {
            get {
                return this.dataFileField;
            }
            set {
                this.dataFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datasetCatalogue")]
        public CT_Catalogue_PropertyType[] datasetCatalogue {
            get {
                return this.datasetCatalogueField;
            }
            set {
                this.datasetCatalogueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportFile")]
        public MX_SupportFile_PropertyType[] supportFile {
            get {
                return this.supportFileField;
            }
            set {
                this.supportFileField = value;
            }
        }
    }
}
