/*
 * Property wrapper that nests one representative fraction element; MD_Resolution_Type uses it for
 * its equivalentScale choice.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_RepresentativeFraction_PropertyType
	{
		
		public MD_RepresentativeFraction_Type MD_RepresentativeFraction
		{
			get; set; 
		}
	}
}
