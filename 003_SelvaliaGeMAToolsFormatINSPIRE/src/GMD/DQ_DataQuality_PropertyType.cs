/*
 * Wrapper that nests one DQ_DataQuality element inside the element of the property holding it.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class DQ_DataQuality_PropertyType
	{
		public DQ_DataQuality_Type DQ_DataQuality { get; set; }
	}
}
