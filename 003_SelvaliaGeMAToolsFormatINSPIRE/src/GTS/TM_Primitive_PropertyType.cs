using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GTS
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gts")]
	public class TM_Primitive_PropertyType
	{
		/// <summary>
		/// Only a gml:TimePeriod is held; the other time primitives have no class here.
		/// </summary>
		[XmlElement("TimePeriod", typeof(TimePeriodType), Namespace="http://www.opengis.net/gml")]
		public AbstractTimePrimitiveType AbstractTimePrimitive { get; set; }
	}
}
