/*
 * Adds optional codeSpace and version text elements to the fields inherited from
 * MD_Identifier_Type. The class is serialized as gmd RS_Identifier and can also be the root of a
 * document.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("RS_Identifier", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class RS_Identifier_Type : MD_Identifier_Type
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType codeSpace
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType version
		{
			get; set; 
		}
	}
}
