/*
 * Maps the gmx ML_Conversion element onto the GML conversion type and adds an array of operation
 * alternatives for XmlSerializer, while the base class handles all inherited conversion content.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_Conversion", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_Conversion_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.ConversionType {
        
        /// <summary>
        /// Holds the parsed or assigned alternatives, or null when there are none.
        /// </summary>
        private OperationAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Maps each array item to a separate sibling alternativeExpression element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public OperationAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The setter does not copy or validate the array, so a null entry inside it is
                // passed on to the serializer as it is.
                this.alternativeExpressionField = value;
            }
        }
    }
}
