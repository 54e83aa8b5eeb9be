/*
 * Maps the ogc BBOX filter, a spatial operator that pairs a property name with a gml Envelope. The
 * property name is in the ogc namespace and the envelope in the gml namespace.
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
	[XmlRoot("BBOX", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	public class BBOXType : SpatialOpsType
	{
		
		[XmlElement("PropertyName", Namespace="http://www.opengis.net/ogc")]
		public PropertyNameType PropertyName
		{
			get; set; 
		}
		
		/// <summary>
		/// The Envelope element name is fixed, so only the envelope form of a box is mapped here.
		/// </summary>
		[XmlElement("Envelope", Namespace="http://www.opengis.net/gml")]
		public EnvelopeType Envelope
		{
			get; set; 
		}
	}
}
