/*
 * Builds a CSW GetRecordById request from a list of record identifiers plus an optional element
 * set, output format and output schema. Service and version come from RequestBaseType.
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
    [XmlRootAttribute("GetRecordById", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class GetRecordByIdType : RequestBaseType {
        
        /// <summary>
        /// Sets outputFormat to its DefaultValue, so a new request is written without the
        /// attribute. A request read from XML that lacks the attribute also reports
        /// application/xml.
        /// </summary>
        public GetRecordByIdType() {
            this.outputFormat = @"application/xml";
        }
        
        /// <summary>
        /// Each array entry becomes its own repeated Id element, and a null array writes none.
        /// </summary>
        [XmlElement("Id", DataType="anyURI")]
        public string[] Id {
            get;
            set;
        }
        
        public ElementSetNameType ElementSetName {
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
    }
}
