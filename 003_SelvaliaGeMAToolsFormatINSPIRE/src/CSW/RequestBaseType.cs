/*
 * Common base of the CSW requests, setting the service and version attributes that each derived
 * request writes. Its XmlInclude list lets the serializer handle the four listed request types
 * wherever this base type is expected.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [XmlInclude(typeof(GetDomainType))]
    [XmlInclude(typeof(GetRecordByIdType))]
    [XmlInclude(typeof(GetRecordsType))]
    [XmlInclude(typeof(DescribeRecordType))]
    [DebuggerStepThrough()]
    [System.Xml.Serialization.XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public abstract class RequestBaseType {
        
        /// <summary>
        /// Derived constructors run this first, so each new request starts as service CSW, version
        /// 2.0.2. Neither property has a DefaultValue, so both are written unless set to null.
        /// </summary>
        public RequestBaseType() {
            this.service = @"CSW";
            this.version = @"2.0.2";
        }
        
        [XmlAttribute()]
        public string service {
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
