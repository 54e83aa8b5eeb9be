using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class TransactionSummaryType {
        
        [XmlElement(DataType="nonNegativeInteger")]
        public string totalInserted {
            get;
            set;
        }
        
        [XmlElement(DataType="nonNegativeInteger")]
        public string totalUpdated {
            get;
            set;
        }
        
        [XmlElement(DataType="nonNegativeInteger")]
        public string totalDeleted {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string requestId {
            get;
            set;
        }
    }
}
