/*
 * Extends the GML transformation type with a list of alternative operation expressions, read and
 * written by XmlSerializer as the ML_Transformation element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable allows binary serialization, DebuggerStepThrough makes the debugger step over
    /// these accessors, and DesignerCategory code stops design tools from treating the class as a
    /// component.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_Transformation", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_Transformation_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.TransformationType {
        
        private OperationAlt_PropertyType[] alternativeExpressionField;
        
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public OperationAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
