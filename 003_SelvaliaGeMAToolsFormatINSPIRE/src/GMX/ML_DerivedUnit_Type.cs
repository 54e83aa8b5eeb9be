/*
 * Serializes the gmx ML_DerivedUnit element as the GML derived unit type plus a list of unit
 * alternative expressions. Because the element type matches the base and conventional unit
 * classes, code that handles unit alternatives can treat all three kinds of unit the same way.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_DerivedUnit", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_DerivedUnit_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.DerivedUnitType {
        
        /// <summary>
        /// Null when no alternatives were read or assigned.
        /// </summary>
        private UomAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Every array item becomes a separate alternativeExpression element, and a null array
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public UomAlternativeExpression_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // Stores the caller's array reference directly.
                this.alternativeExpressionField = value;
            }
        }
    }
}
