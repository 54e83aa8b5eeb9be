/*
 * Holds one schema component. Its child elements are kept as raw XElement nodes without being
 * interpreted, and the target namespace, parent schema and schema language URIs are attributes.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using System.Xml.Linq;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class SchemaComponentType {
        
        /// <summary>
        /// Every child element is captured here as it stands, whatever its name or namespace.
        /// </summary>
        [XmlAnyElement()]
        public System.Xml.Linq.XElement[] Any {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string targetNamespace {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string parentSchema {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string schemaLanguage {
            get;
            set;
        }
    }
}
