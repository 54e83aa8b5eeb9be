/*
 * Adds a list of alternative coordinate system expressions to the GML time coordinate system type,
 * mapped by XmlSerializer to the ML_TimeCS root element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_TimeCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_TimeCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.TimeCSType {
        
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The setter stores the caller's array reference rather than a copy, so later
                // edits to that array show up in the next serialization.
                this.alternativeExpressionField = value;
            }
        }
    }
}
