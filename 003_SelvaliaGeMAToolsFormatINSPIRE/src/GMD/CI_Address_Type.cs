/*
 * Postal and e-mail address, which can also be read or written as a non-nullable CI_Address root
 * element. deliveryPoint and electronicMailAddress repeat as flat sibling elements. City,
 * administrativeArea, postalCode and country each appear at most once. Members serialize in
 * declaration order.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_Address", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_Address_Type : AbstractObject_Type
	{
		[XmlElement("deliveryPoint")]
		public ObservableCollection<CharacterString_PropertyType> deliveryPoint { get; set; }
		
		public CharacterString_PropertyType city { get; set; }
		
		public CharacterString_PropertyType administrativeArea { get; set; }
		
		public CharacterString_PropertyType postalCode { get; set; }
		
		public CharacterString_PropertyType country { get; set; }
		
		[XmlElement("electronicMailAddress")]
		public ObservableCollection<CharacterString_PropertyType> electronicMailAddress { get; set; }
	}
}
