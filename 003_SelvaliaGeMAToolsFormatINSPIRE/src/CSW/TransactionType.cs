using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("Transaction", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class TransactionType : RequestBaseType {
        
        public TransactionType() {
            this.verboseResponse = false;
        }
        
        [XmlElement("Delete", typeof(DeleteType))]
        [XmlElement("Insert", typeof(InsertType))]
        [XmlElement("Update", typeof(UpdateType))]
        public object[] Items {
            get;
            set;
        }
        
        [XmlAttribute()]
        [DefaultValueAttribute(false)]
        public bool verboseResponse {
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
