/*
 * A vertical range given by real minimum and maximum values plus a vertical reference system; no
 * ordering between the two values is enforced here.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("EX_VerticalExtent", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class EX_VerticalExtent_Type : AbstractObject_Type
	{
		public Real_PropertyType minimumValue { get; set; }
		
		public Real_PropertyType maximumValue { get; set; }
		
		public SC_CRS_PropertyType verticalCRS { get; set; }
	}
}
