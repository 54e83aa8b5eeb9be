/*
 * Holds a unit's conversion to its preferred unit for GML output. It inherits the uom attribute
 * from UnitOfMeasureType and carries one choice value, which is either a plain factor or a
 * formula.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class ConversionToPreferredUnitType : UnitOfMeasureType {
        
        /// <summary>
        /// A double writes factor, a FormulaType writes formula.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("factor", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("formula", typeof(FormulaType))]
        public object Item { get; set; }
    }
}
