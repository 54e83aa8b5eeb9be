using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("TransactionResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class TransactionResponseType {
        
        public TransactionSummaryType TransactionSummary {
            get;
            set;
        }
        
        [XmlElement("InsertResult")]
        public InsertResultType[] InsertResult {
            get;
            set;
        }
        
        [XmlAttribute()]
        public string version {
            get;
            set;
        }
    }
}
