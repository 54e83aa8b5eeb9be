/*
 * Extends the GML coordinate system axis type with a list of axis alternatives under the gmx
 * ML_CoordinateSystemAxis root. Alternatives here are tied to a single axis, while the coordinate
 * system classes carry their own alternatives at the level of the whole system.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CoordinateSystemAxis", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CoordinateSystemAxis_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.CoordinateSystemAxisType {
        
        /// <summary>
        /// Null until assigned, or until the serializer finds an alternativeExpression element.
        /// </summary>
        private CoordinateSystemAxisAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each item is written as its own alternativeExpression element, with no enclosing list
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAxisAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
