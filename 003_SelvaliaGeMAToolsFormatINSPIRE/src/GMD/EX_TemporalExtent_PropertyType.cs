/*
 * Wraps one temporal extent: a plain EX_TemporalExtent_Type is written as EX_TemporalExtent, and
 * the spatial subtype as EX_SpatialTemporalExtent.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class EX_TemporalExtent_PropertyType
	{
		[XmlElement("EX_TemporalExtent", typeof(EX_TemporalExtent_Type))]
		[XmlElement("EX_SpatialTemporalExtent", typeof(EX_SpatialTemporalExtent_Type))]
		public EX_TemporalExtent_Type EX_TemporalExtent { get; set; }
	}
}
