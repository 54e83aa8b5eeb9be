/*
 * Online resource, which can also be used as a CI_OnlineResource root. Linkage holds the URL.
 * Protocol, applicationProfile and name are character strings. Description uses Title_PropertyType
 * rather than CharacterString_PropertyType.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_OnlineResource", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_OnlineResource_Type : AbstractObject_Type
	{
		public URL_PropertyType linkage { get; set; }
		
		public CharacterString_PropertyType protocol { get; set; }
		
		public CharacterString_PropertyType applicationProfile { get; set; }
		
		public CharacterString_PropertyType name { get; set; }
		
		public Title_PropertyType description { get; set; }
	}
}
