/*
 * Represents the gmx ML_CompoundCRS element as the GML compound CRS type extended with a list of
 * CRS alternatives, and XmlSerializer reads and writes the inherited members unchanged.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CompoundCRS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CompoundCRS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.CompoundCRSType {
        
        /// <summary>
        /// Backing array, which is null when the document contains no alternatives.
        /// </summary>
        private CrsAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each CrsAlt_PropertyType entry maps to its own alternativeExpression element, with no
        /// enclosing list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CrsAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The assigned array is stored by reference and is not copied.
                this.alternativeExpressionField = value;
            }
        }
    }
}
