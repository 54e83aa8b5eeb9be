/*
 * Maps the gmx ML_EllipsoidalCS element onto the GML ellipsoidal coordinate system type for
 * XmlSerializer. It adds only a list of coordinate system alternatives and leaves all inherited
 * members to the base class.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_EllipsoidalCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_EllipsoidalCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.EllipsoidalCSType {
        
        /// <summary>
        /// Keeps the default of null unless it is assigned or the serializer reads alternatives.
        /// </summary>
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Each array entry maps to one alternativeExpression element, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // Assigning null clears the list, so no alternativeExpression elements are
                // written.
                this.alternativeExpressionField = value;
            }
        }
    }
}
