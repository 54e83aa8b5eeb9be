/*
 * Maps the GetRecordsResponse root element: an optional request id, the search status with its
 * timestamp, and the SearchResults block holding the matched records and paging counts.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("GetRecordsResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class GetRecordsResponseType {
        [XmlElement(DataType="anyURI")]
        public string RequestId {
            get;
            set;
        }
        
        public RequestStatusType SearchStatus {
            get;
            set;
        }
        
        public SearchResultsType SearchResults {
            get;
            set;
        }
        
        /// <summary>
        /// No constructor sets version, so it stays null and is omitted unless the caller sets it
        /// or it is read from XML.
        /// </summary>
        [XmlAttribute()]
        public string version {
            get;
            set;
        }
    }
}
