namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_BaseUnit", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_BaseUnit_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.BaseUnitType {
        
        /// <summary>
        /// Null means no alternativeExpression elements are written; an empty array also writes
        /// none.
        /// </summary>
        private UomAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Maps every array item to one sibling alternativeExpression element, with no enclosing
        /// element.
        /// </summary>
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
