/*
 * Holds a list of values, each written as its own Value element. Entries are untyped objects, so
 * their XML form follows their runtime type.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.opengis.net/cat/csw/2.0.2")]
    public class ListOfValuesType {
        
        [XmlElement("Value")]
        public object[] Value {
            get;
            set;
        }
    }
}
