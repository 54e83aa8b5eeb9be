/*
 * The eleven spatial operator names, written to XML by member name in the OGC namespace; BBOX has
 * the value 0.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public enum SpatialOperatorNameType
	{
		BBOX,
		Equals,
		Disjoint,
		Intersects,
		Touches,
		Crosses,
		Within,
		Contains,
		Overlaps,
		Beyond,
		DWithin,
	}
}
