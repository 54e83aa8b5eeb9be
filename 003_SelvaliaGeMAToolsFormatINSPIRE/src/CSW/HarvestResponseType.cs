using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("HarvestResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class HarvestResponseType {
        [XmlElement("Acknowledgement", typeof(AcknowledgementType))]
        [XmlElement("TransactionResponse", typeof(TransactionResponseType))]
        public object Item {
            get;
            set;
        }
    }
}
