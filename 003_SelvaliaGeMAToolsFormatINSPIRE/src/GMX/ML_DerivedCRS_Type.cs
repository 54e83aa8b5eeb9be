/*
 * Represents the gmx ML_DerivedCRS element as the GML derived CRS type with an added array of CRS
 * alternatives. It uses the same alternative type as ML_CompoundCRS_Type.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_DerivedCRS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_DerivedCRS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.DerivedCRSType {
        
        /// <summary>
        /// Null until set, or until at least one alternativeExpression element has been read.
        /// </summary>
        private CrsAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each CrsAlt_PropertyType item maps to a separate repeated alternativeExpression element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CrsAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The array is kept as given, without a copy or a null check.
                this.alternativeExpressionField = value;
            }
        }
    }
}
