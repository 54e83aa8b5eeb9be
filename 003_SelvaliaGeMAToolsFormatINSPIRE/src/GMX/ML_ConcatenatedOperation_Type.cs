/*
 * Serializes the gmx ML_ConcatenatedOperation element as the GML concatenated operation type and
 * adds an array of operation alternatives. The same OperationAlt_PropertyType element type is also
 * used by ML_Conversion_Type.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_ConcatenatedOperation", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_ConcatenatedOperation_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.ConcatenatedOperationType {
        
        /// <summary>
        /// If no alternativeExpression elements appear in the parsed XML, this stays null.
        /// </summary>
        private OperationAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Without an array wrapper, items are emitted as repeated sibling alternativeExpression
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public OperationAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The caller keeps ownership of the array, because it is stored by reference.
                this.alternativeExpressionField = value;
            }
        }
    }
}
