using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class UpdateType {
        
        [XmlAnyElement()]
        [XmlElement("Constraint", typeof(QueryConstraintType))]
        [XmlElement("RecordProperty", typeof(RecordPropertyType))]
        public object[] Items {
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
