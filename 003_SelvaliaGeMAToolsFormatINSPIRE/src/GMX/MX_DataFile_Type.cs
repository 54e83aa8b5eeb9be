/*
 * Describes one data file as the MX_DataFile element in the gmx namespace, adding a list of
 * feature type names and a single file format to the members inherited from AbstractMX_File_Type.
 * XmlSerializer writes the inherited members first, then the featureTypes elements, then
 * fileFormat.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("MX_DataFile", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class MX_DataFile_Type : AbstractMX_File_Type {
        
        /// <summary>
        /// The feature type names are written as repeated featureTypes elements, and the array
        /// keeps the order in which they appear in the XML.
        /// </summary>
        private GenericName_PropertyType[] featureTypesField;
        
        private MD_Format_PropertyType fileFormatField;
        
        [System.Xml.Serialization.XmlElementAttribute("featureTypes")]
        public GenericName_PropertyType[] featureTypes {
            get {
                return this.featureTypesField;
            }
            set {
                this.featureTypesField = value;
            }
        }
        
        /// <summary>
        /// Without an XmlElement attribute the element takes the property name, fileFormat, and
        /// holds one value rather than a list; a null value writes no element.
        /// </summary>
        public MD_Format_PropertyType fileFormat {
            get {
                return this.fileFormatField;
            }
            set {
                this.fileFormatField = value;
            }
        }
    }
}
