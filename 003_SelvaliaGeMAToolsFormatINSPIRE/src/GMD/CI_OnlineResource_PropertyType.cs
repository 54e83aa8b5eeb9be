/*
 * Wrapper that nests one CI_OnlineResource element inside the element of the property holding it.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class CI_OnlineResource_PropertyType
	{
		public CI_OnlineResource_Type CI_OnlineResource { get; set; }
	}
}
