/*
 * Gives the GML conventional unit type a gmx ML_ConventionalUnit root and a list of unit
 * alternative expressions. That list uses the same element type as the base and derived unit
 * classes, so all three kinds of unit serialize their alternatives in the same way.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_ConventionalUnit", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_ConventionalUnit_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.ConventionalUnitType {
        
        /// <summary>
        /// Null when nothing has been assigned or read.
        /// </summary>
        private UomAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each entry becomes one alternativeExpression element, and an empty or null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public UomAlternativeExpression_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The assigned reference is stored directly.
                this.alternativeExpressionField = value;
            }
        }
    }
}
