/*
 * Adds a list of alternative unit expressions to the GML unit definition type, so that
 * XmlSerializer maps it to the ML_UnitDefinition element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_UnitDefinition", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_UnitDefinition_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.UnitDefinitionType {
        
        /// <summary>
        /// Unlike the other ML_ classes, whose lists hold Alt property types, this list holds
        /// UomAlternativeExpression_PropertyType items, so only that type's content is read under
        /// alternativeExpression.
        /// </summary>
        private UomAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public UomAlternativeExpression_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
