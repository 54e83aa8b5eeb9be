/*
 * Extends the GML vertical coordinate system type with a list of alternative coordinate system
 * expressions, serialized by XmlSerializer as the ML_VerticalCS element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_VerticalCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_VerticalCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.VerticalCSType {
        
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// A single alternativeExpression element still becomes a one-item array, and the array
        /// keeps the order of the elements in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
