/*
 * Party responsible for a resource, which can also be used as a CI_ResponsibleParty root. It holds
 * the names of a person, an organisation and a position, contactInfo wrapping a CI_Contact_Type,
 * and role wrapping a code-list value. organisationName uses Title_PropertyType.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_ResponsibleParty", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_ResponsibleParty_Type : AbstractObject_Type
	{
		public CharacterString_PropertyType individualName { get; set; }
		
		public Title_PropertyType organisationName { get; set; }
		
		public CharacterString_PropertyType positionName { get; set; }
		
		public CI_Contact_PropertyType contactInfo { get; set; }
		
		public CI_RoleCode_PropertyType role { get; set; }
	}
}
