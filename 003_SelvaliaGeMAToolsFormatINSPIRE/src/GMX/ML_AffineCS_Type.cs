/*
 * Lets XmlSerializer read and write the gmx ML_AffineCS element by reusing the GML affine
 * coordinate system type and adding a single list of alternative expressions beside the inherited
 * content.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_AffineCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_AffineCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.AffineCSType {
        
        /// <summary>
        /// Stays null until a caller assigns it or the serializer reads at least one
        /// alternativeExpression element.
        /// </summary>
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Without an array wrapper, each entry becomes its own repeated alternativeExpression
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
