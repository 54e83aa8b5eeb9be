namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CartesianCS", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CartesianCS_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GML.CartesianCSType {
        
        /// <summary>
        /// Holds the alternatives that the serializer fills from the input, or null if the input
        /// has none.
        /// </summary>
        private CoordinateSystemAlt_PropertyType[] alternativeExpressionField;
        
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public CoordinateSystemAlt_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                // The setter keeps the caller's array reference as it is, so later edits to that
                // array show up in the next serialization.
                this.alternativeExpressionField = value;
            }
        }
    }
}
