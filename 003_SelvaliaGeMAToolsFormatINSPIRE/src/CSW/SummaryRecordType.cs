/*
 * Maps a CSW SummaryRecord made of Dublin Core fields, DC terms fields and OWS bounding boxes.
 * Each array entry is written as its own repeated element, and a null array or property writes
 * nothing.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.OWS;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("SummaryRecord", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class SummaryRecordType : AbstractRecordType {
        
        [XmlElement("identifier", Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral[] identifier {
            get;
            set;
        }
        
        [XmlElement("title", Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral[] title {
            get;
            set;
        }
        
        /// <summary>
        /// type is the only single-valued field here, so at most one type element is written, named
        /// after the property.
        /// </summary>
        [XmlElement(Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral type {
            get;
            set;
        }
        
        [XmlElement("subject", Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral[] subject {
            get;
            set;
        }
        
        [XmlElement("format", Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral[] format {
            get;
            set;
        }
        
        [XmlElement("relation", Namespace="http://purl.org/dc/elements/1.1/")]
        public SimpleLiteral[] relation {
            get;
            set;
        }
        
        /// <summary>
        /// modified, abstract and spatial sit in the DC terms namespace, while the fields above use
        /// the DC elements namespace.
        /// </summary>
        [XmlElement("modified", Namespace="http://purl.org/dc/terms/")]
        public SimpleLiteral[] modified {
            get;
            set;
        }
        
        /// <summary>
        /// The @ prefix lets the C# keyword serve as the property name, and the element is still
        /// written as abstract.
        /// </summary>
        [XmlElement("abstract", Namespace="http://purl.org/dc/terms/")]
        public SimpleLiteral[] @abstract {
            get;
            set;
        }
        
        [XmlElement("spatial", Namespace="http://purl.org/dc/terms/")]
        public SimpleLiteral[] spatial {
            get;
            set;
        }
        
        [XmlElement("BoundingBox", Namespace="http://www.opengis.net/ows")]
        public Selvalia.GeMA.Tools.Format.INSPIRE.OWS.BoundingBoxType[] BoundingBox {
            get;
            set;
        }
    }
}
