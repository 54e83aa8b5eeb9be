/*
 * Holds the result set of a GetRecords response: the returned records as child elements, plus
 * attributes for the paging counts, the element set used, the record schema and an expiry time.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class SearchResultsType {
        
        /// <summary>
        /// Each record's runtime type picks its element name, with MD_Metadata in the ISO gmd
        /// namespace. Child elements that match none of these names are kept as raw XML.
        /// </summary>
        [XmlAnyElement()]
        [XmlElement("AbstractRecord", typeof(AbstractRecordType))]
        [XmlElement("Record", typeof(RecordType))]
        [XmlElement("BriefRecord", typeof(BriefRecordType))]
        [XmlElement("SummaryRecord", typeof(SummaryRecordType))]
        [XmlElement("MD_Metadata", typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Metadata_Type), Namespace="http://www.isotc211.org/2005/gmd")]
        public System.Object[] Items {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string resultSetId {
            get;
            set;
        }
        
        [XmlAttribute("elementSet")]
        public ElementSetType elementSet {
            get;
            set;
        }
        
        /// <summary>
        /// elementSet is an enum and cannot be null, so this flag decides whether the attribute is
        /// written. The serializer sets the flag when it reads the attribute.
        /// </summary>
        [XmlIgnore()]
        public bool elementSetSpecified {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string recordSchema {
            get;
            set;
        }
        
        /// <summary>
        /// The counts are kept as text. For example, with 25 matched and 10 returned from position
        /// 1, nextRecord is 11, which a caller passes as the next request's startPosition.
        /// </summary>
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string numberOfRecordsMatched {
            get;
            set;
        }
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string numberOfRecordsReturned {
            get;
            set;
        }
        
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string nextRecord {
            get;
            set;
        }
        
        [XmlAttribute()]
        public System.DateTime expires {
            get;
            set;
        }
        
        /// <summary>
        /// Same pattern for expires: leaving this false omits the attribute.
        /// </summary>
        [XmlIgnore()]
        public bool expiresSpecified {
            get;
            set;
        }
    }
}
