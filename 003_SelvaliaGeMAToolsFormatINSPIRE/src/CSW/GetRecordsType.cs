/*
 * Builds a CSW GetRecords request with an optional distributed search, response handlers and one
 * query. Its attributes control result type, output format, output schema and paging, and service
 * and version come from RequestBaseType.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("GetRecords", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class GetRecordsType : RequestBaseType {
        
        /// <summary>
        /// Each value here equals its DefaultValue, so a new request writes none of these four
        /// attributes. A request read from XML that omits them gets the same values.
        /// </summary>
        public GetRecordsType() {
            this.resultType = ResultType1.hits;
            this.outputFormat = @"application/xml";
            this.startPosition = @"1";
            this.maxRecords = @"10";
        }
        
        public DistributedSearchType DistributedSearch {
            get;
            set;
        }
        
        [XmlElement("ResponseHandler", DataType="anyURI")]
        public string[] ResponseHandler {
            get;
            set;
        }
        
        /// <summary>
        /// The runtime type picks the element name: a QueryType instance is written as Query, and a
        /// plain AbstractQueryType as AbstractQuery.
        /// </summary>
        [XmlElement("AbstractQuery", typeof(AbstractQueryType))]
        [XmlElement("Query", typeof(QueryType))]
        public object Item {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string requestId {
            get;
            set;
        }
        
        /// <summary>
        /// Under CSW, hits asks only for the match count, so callers that want records returned
        /// must switch this to another ResultType1 value.
        /// </summary>
        [XmlAttribute()]
        [DefaultValueAttribute(ResultType1.hits)]
        public ResultType1 resultType {
            get;
            set;
        }
        
        [XmlAttribute()]
        [DefaultValueAttribute("application/xml")]
        public string outputFormat {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string outputSchema {
            get;
            set;
        }
        
        /// <summary>
        /// Paging values are kept as text, and startPosition counts from 1. For example,
        /// startPosition "11" with maxRecords "10" asks for records 11 through 20.
        /// </summary>
        [XmlAttribute(DataType="positiveInteger")]
        [DefaultValueAttribute("1")]
        public string startPosition {
            get;
            set;
        }
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        [DefaultValueAttribute("10")]
        public string maxRecords {
            get;
            set;
        }
    }
}
