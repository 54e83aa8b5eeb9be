/*
 * Binds the gmx ML_CodeListDictionary element to the code list dictionary type and adds a single
 * array of code list alternative expressions. XmlSerializer writes that array next to the
 * dictionary's inherited content.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    [System.Xml.Serialization.XmlRootAttribute("ML_CodeListDictionary", Namespace="http://www.isotc211.org/2005/gmx", IsNullable=false)]
    public partial class ML_CodeListDictionary_Type : CodeListDictionary_Type {
        
        /// <summary>
        /// Remains null unless it is set or the parsed input has alternativeExpression elements, so
        /// callers should check for null before they iterate.
        /// </summary>
        private ClAlternativeExpression_PropertyType[] alternativeExpressionField;
        
        /// <summary>
        /// Writes one flat alternativeExpression element per item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("alternativeExpression")]
        public ClAlternativeExpression_PropertyType[] alternativeExpression {
            get {
                return this.alternativeExpressionField;
            }
            set {
                this.alternativeExpressionField = value;
            }
        }
    }
}
