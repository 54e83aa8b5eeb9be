using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Linq;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class InsertType {
        
        [XmlAnyElement()]
        public System.Xml.Linq.XElement[] Any {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string typeName {
            get;
            set;
        }
        
        [XmlAttribute(DataType="ID")]
        public string handle {
            get;
            set;
        }
    }
}
