/*
 * Adds a list of alternative datum expressions to the GML vertical datum type, so that
 * XmlSerializer reads and writes it as the ML_VerticalDatum element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_VerticalDatum", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_VerticalDatum_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.VerticalDatumType {
        
        /// <summary>
        /// Uses the same item type as ML_TemporalDatum_Type, so datum alternatives are shaped the
        /// same for temporal and vertical datums.
        /// </summary>
        private DatumAlt_PropertyType[] alternativeExpressionField;
        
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
