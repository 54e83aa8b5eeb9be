/*
 * Extends the gmx code definition type with a list of code alternative expressions and gives it
 * the root element name ML_CodeDefinition, so XmlSerializer can write a code definition together
 * with its alternative forms.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CodeDefinition", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CodeDefinition_Type : CodeDefinition_Type {
        
        /// <summary>
        /// Null when no alternativeExpression element was read or assigned.
        /// </summary>
        private CodeAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each array item is written as a separate alternativeExpression element and read back the
        /// same way, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CodeAlternativeExpression_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
