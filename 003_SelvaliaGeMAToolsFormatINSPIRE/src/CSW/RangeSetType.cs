/*
 * Holds the values of a GML rangeSet as a list of children. Each entry's runtime type picks its
 * element name: a DataBlockType is written as DataBlock, a FileType as File and a ValueArrayType
 * as ValueArray.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("rangeSet", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class RangeSetType {
        
        [XmlElement("AbstractScalarValueList", typeof(object))]
        [XmlElement("DataBlock", typeof(DataBlockType))]
        [XmlElement("File", typeof(FileType))]
        [XmlElement("ValueArray", typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GML.ValueArrayType))]
        public object[] Items {
            get;
            set;
        }
    }
}
