/*
 * Holds a range as MinValue and MaxValue child elements. Both are untyped objects, and a null
 * bound writes no element.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class RangeOfValuesType {
        
        public object MinValue {
            get;
            set;
        }
        
        public object MaxValue {
            get;
            set;
        }
    }
}
