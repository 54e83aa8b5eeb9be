/*
 * Maps the ogc spatial comparison whose root element is Equals. It pairs a property name with
 * either a gml geometry or a gml envelope. Other names such as Contains and Within reuse this
 * class through BinaryLogicOpType's choices.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	[XmlRoot("Equals", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	public class BinarySpatialOpType : SpatialOpsType
	{
		
		[XmlElement("PropertyName", Namespace="http://www.opengis.net/ogc")]
		public PropertyNameType PropertyName
		{
			get; set; 
		}
		
		/// <summary>
		/// The runtime type picks the element name. An EnvelopeType value becomes a gml Envelope
		/// element, and an AbstractGeometryType value becomes a gml _Geometry element.
		/// </summary>
		[XmlElement("_Geometry", typeof(AbstractGeometryType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("Envelope", typeof(EnvelopeType), Namespace="http://www.opengis.net/gml")]
		public object Item
		{
			get; set; 
		}
	}
}
