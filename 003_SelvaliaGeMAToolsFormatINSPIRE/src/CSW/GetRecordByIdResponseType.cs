/*
 * Holds the records returned in a CSW GetRecordByIdResponse root element, whether read from XML or
 * written to it.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("GetRecordByIdResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class GetRecordByIdResponseType {
        /// <summary>
        /// The runtime type of each entry picks its element name; for example, a SummaryRecordType
        /// is written as SummaryRecord. MD_Metadata entries use the ISO gmd namespace, and child
        /// elements that match none of these names are kept as raw XML.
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
    }
}
