/*
 * Maps a CSW Constraint element, which holds the query filter either as CQL text or as an OGC
 * Filter, plus a version attribute for that constraint language.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Selvalia.GeMA.Tools.Format.INSPIRE.OGC;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("Constraint", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class QueryConstraintType {
        
        /// <summary>
        /// A string value is written as CqlText, and a FilterType as Filter in the OGC namespace.
        /// </summary>
        [XmlElement("CqlText", typeof(string))]
        [XmlElement("Filter", typeof(Selvalia.GeMA.Tools.Format.INSPIRE.OGC.FilterType), Namespace="http://www.opengis.net/ogc")]
        public object Item {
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
