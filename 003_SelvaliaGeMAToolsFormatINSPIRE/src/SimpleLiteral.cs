/*
 * Models an element holding only text, for XML serialization.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SimpleLiteral {
        
        /// <summary>
        /// Each text node of the element becomes an array entry.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text { get; set; }
    }
}
