/*
 * Contact details, which can also be used as a CI_Contact root element. Phone, address and
 * onlineResource each sit inside their own wrapper type. hoursOfService and contactInstructions
 * are character-string properties written at most once.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_Contact", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_Contact_Type : AbstractObject_Type
	{
		public CI_Telephone_PropertyType phone { get; set; }
		
		public CI_Address_PropertyType address { get; set; }
		
		public CI_OnlineResource_PropertyType onlineResource { get; set; }
		
		public CharacterString_PropertyType hoursOfService { get; set; }
		
		public CharacterString_PropertyType contactInstructions { get; set; }
	}
}
