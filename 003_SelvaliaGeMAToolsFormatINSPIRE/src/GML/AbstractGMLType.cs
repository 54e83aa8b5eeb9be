/*
 * Root of the GML type tree here. It holds a description, a description reference, an identifier
 * and repeatable names as elements, plus the id attribute.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public abstract class AbstractGMLType {
        
        public StringOrRefType description { get; set; }
        
        public ReferenceType descriptionReference { get; set; }
        
        public CodeWithAuthorityType identifier { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("name")]
        public CodeType[] name { get; set; }
        
        /// <summary>
        /// Form Qualified makes the attribute carry the GML namespace, so it is written as gml:id
        /// and not as a plain id.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
        public string id { get; set; }
    }
}
