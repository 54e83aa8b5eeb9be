using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("Harvest", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class HarvestType : RequestBaseType {
        
        public HarvestType() {
            this.ResourceFormat = @"application/xml";
        }
        
        [XmlElement(DataType="anyURI")]
        public string Source {
            get;
            set;
        }
        
        public string ResourceType {
            get;
            set;
        }
        
        [DefaultValueAttribute("application/xml")]
        public string ResourceFormat {
            get;
            set;
        }
        
        [XmlElement(DataType="duration")]
        public string HarvestInterval {
            get;
            set;
        }
        
        [XmlElement("ResponseHandler", DataType="anyURI")]
        public string[] ResponseHandler {
            get;
            set;
        }
    }
}
