/*
 * A geographic extent given as four decimal bounds: west and east longitudes and south and north
 * latitudes, each wrapped in a Decimal_PropertyType.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("EX_GeographicBoundingBox", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class EX_GeographicBoundingBox_Type : AbstractEX_GeographicExtent_Type
	{
		public Decimal_PropertyType westBoundLongitude { get; set; }
		
		public Decimal_PropertyType eastBoundLongitude { get; set; }
		
		public Decimal_PropertyType southBoundLatitude { get; set; }
		
		public Decimal_PropertyType northBoundLatitude { get; set; }
	}
}
