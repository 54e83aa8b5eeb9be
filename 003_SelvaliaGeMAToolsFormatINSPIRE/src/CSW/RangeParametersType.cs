/*
 * Maps the GML rangeParameters property: an optional value element plus the owns, nilReason and
 * remoteSchema attributes.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("rangeParameters", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class RangeParametersType {
        
        /// <summary>
        /// owns starts at its DefaultValue of false, so the attribute is written only when it is
        /// set to true.
        /// </summary>
        public RangeParametersType() {
            this.owns = false;
        }
        
        public object AbstractValue {
            get;
            set;
        }
        
        [XmlAttribute()]
        [DefaultValueAttribute(false)]
        public bool owns {
            get;
            set;
        }
        
        /// <summary>
        /// nilReason and remoteSchema have no default, and a null value omits the attribute.
        /// </summary>
        [XmlAttribute()]
        public string nilReason {
            get;
            set;
        }
        
        [XmlAttribute(DataType="anyURI")]
        public string remoteSchema {
            get;
            set;
        }
    }
}
