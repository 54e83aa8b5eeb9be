using System.Xml.Serialization;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class ElementSetNameType {
        
        /// <summary>
        /// Serialized as one space-separated attribute of qualified names; null omits it.
        /// </summary>
        [XmlAttribute()]
        public System.Xml.XmlQualifiedName[] typeNames {
            get;
            set;
        }
        
        [XmlText()]
        public ElementSetType Value {
            get;
            set;
        }
    }
}
