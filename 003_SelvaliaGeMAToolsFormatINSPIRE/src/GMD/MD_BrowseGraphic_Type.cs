/*
 * Describes a browse graphic through three character-string fields: file name, description and
 * type. None of them is required here, and each one left null is omitted from the XML.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_BrowseGraphic", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_BrowseGraphic_Type : AbstractObject_Type
	{
		
		public CharacterString_PropertyType fileName
		{
			get; set; 
		}
		
		public CharacterString_PropertyType fileDescription
		{
			get; set; 
		}
		
		public CharacterString_PropertyType fileType
		{
			get; set; 
		}
	}
}
