/*
 * Identifier that pairs an authority citation with a code, written in that order. The class can
 * also be read or written as a standalone gmd MD_Identifier root element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Identifier", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Identifier_Type : AbstractObject_Type
	{
		
		public CI_Citation_PropertyType authority
		{
			get; set; 
		}
		
		public Title_PropertyType code
		{
			get; set; 
		}
	}
}
