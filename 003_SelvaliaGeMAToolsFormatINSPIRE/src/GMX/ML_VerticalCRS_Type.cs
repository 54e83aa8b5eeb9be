/*
 * Adds a list of alternative CRS expressions to the GML vertical CRS type, which XmlSerializer
 * maps to the ML_VerticalCRS root element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_VerticalCRS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_VerticalCRS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.VerticalCRSType {
        
        private CrsAlt_PropertyType[] alternativeExpressionField;
        
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CrsAlt_PropertyType[] alternativeExpression {
            // Returns the stored reference without copying it, and on a new instance it is null
            // until a value is assigned.
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
