/*
 * Scale stored by its denominator alone, so a 1:50000 scale is held as denominator 50000. The
 * class can also be a standalone gmd root element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_RepresentativeFraction", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_RepresentativeFraction_Type : AbstractObject_Type
	{
		
		public Integer_PropertyType denominator
		{
			get; set; 
		}
	}
}
