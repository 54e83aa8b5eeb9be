/*
 * Carries the response timestamp. A DateTime cannot be null, so timestampSpecified decides whether
 * the attribute is written, and it is set when the attribute is read.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.CodeDom.Compiler;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class RequestStatusType {
        [XmlAttribute()]
        public System.DateTime timestamp {
            get;
            set;
        }
        
        [XmlIgnore()]
        public bool timestampSpecified {
            get;
            set;
        }
    }
}
