/*
 * Wrapper that nests one CI_Citation element inside the element of the property holding it.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class CI_Citation_PropertyType
	{
		public CI_Citation_Type CI_Citation { get; set; }
	}
}
