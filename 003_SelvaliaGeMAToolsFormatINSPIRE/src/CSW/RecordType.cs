/*
 * Extends DCMIRecordType with repeated AnyText elements and repeated BoundingBox elements in the
 * OWS namespace. Each array entry becomes one element, and a null array writes none.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.OWS;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType("Record", Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("Record", Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class RecordType : DCMIRecordType {
        
        [XmlElement("AnyText")]
        public EmptyType[] AnyText {
            get;
            set;
        }
        
        [XmlElement("BoundingBox", Namespace="http://www.opengis.net/ows")]
        public Selvalia.GeMA.Tools.Format.INSPIRE.OWS.BoundingBoxType[] BoundingBox {
            get;
            set;
        }
    }
}
