/*
 * A temporal extent whose only own element, extent, holds a time-primitive wrapper from the GTS
 * classes; EX_SpatialTemporalExtent_Type extends it.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GTS;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("EX_TemporalExtent", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class EX_TemporalExtent_Type : AbstractObject_Type
	{
		public TM_Primitive_PropertyType extent { get; set; }
	}
}
