/*
 * Lets XmlSerializer handle the gmx ML_CylindricalCS element as the GML cylindrical coordinate
 * system type plus one array of coordinate system alternatives. It shares that element type with
 * the other coordinate system classes here.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CylindricalCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CylindricalCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.CylindricalCSType {
        
        /// <summary>
        /// Remains null when the input has no alternatives.
        /// </summary>
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// A flat sequence: one alternativeExpression element per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The setter stores the array by reference, so later changes to it are visible
                // through the getter.
                this.alternativeExpressionField = value;
            }
        }
    }
}
