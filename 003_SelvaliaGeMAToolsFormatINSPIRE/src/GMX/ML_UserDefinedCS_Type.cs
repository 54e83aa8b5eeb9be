/*
 * Extends the GML user-defined coordinate system type with a list of alternative coordinate system
 * expressions, serialized by XmlSerializer as the ML_UserDefinedCS element in the gmx namespace.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// When this class is the document root, the element is named ML_UserDefinedCS whatever the
    /// class name is, and IsNullable false means a null root is not written with xsi:nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_UserDefinedCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public class ML_UserDefinedCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.UserDefinedCSType {
        
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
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
