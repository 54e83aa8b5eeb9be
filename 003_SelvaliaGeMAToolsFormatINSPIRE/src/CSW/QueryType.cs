/*
 * Describes one query: which elements to return, an optional constraint, a sort order, and the
 * type names being queried.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.CodeDom.Compiler;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("Query", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class QueryType : AbstractQueryType {
        /// <summary>
        /// Entries may mix types: an XmlQualifiedName becomes ElementName, and an
        /// ElementSetNameType becomes ElementSetName.
        /// </summary>
        [XmlElement("ElementName", typeof(System.Xml.XmlQualifiedName))]
        [XmlElement("ElementSetName", typeof(ElementSetNameType))]
        public System.Object[] Items {
            get;
            set;
        }
        
        public QueryConstraintType Constraint {
            get;
            set;
        }
        
        /// <summary>
        /// Written as an OGC SortBy wrapper with one SortProperty child per entry.
        /// </summary>
        [XmlArray(Namespace="http://www.opengis.net/ogc")]
        [XmlArrayItem("SortProperty", IsNullable=false)]
        public Selvalia.GeMA.Tools.Format.INSPIRE.OGC.SortPropertyType[] SortBy {
            get;
            set;
        }
        
        /// <summary>
        /// All names go into a single attribute as a space-separated list of qualified names.
        /// </summary>
        [XmlAttribute()]
        public System.Xml.XmlQualifiedName[] typeNames {
            get;
            set;
        }
    }
}
