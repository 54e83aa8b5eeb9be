/*
 * Extends the GML temporal datum type with a list of alternative datum expressions, which
 * XmlSerializer reads and writes as the ML_TemporalDatum element in the gmx namespace. Members
 * inherited from the base type are written before this list.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_TemporalDatum", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_TemporalDatum_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.TemporalDatumType {
        
        private DatumAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each array item becomes its own repeated alternativeExpression element with no wrapper
        /// element, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public DatumAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
