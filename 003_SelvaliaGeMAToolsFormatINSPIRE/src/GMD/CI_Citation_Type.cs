/*
 * Citation of a resource, which can also be used as the CI_Citation root element. It holds single
 * elements such as title, edition, ISBN and ISSN. The date, identifier and citedResponsibleParty
 * lists are written as repeated flat elements. date_First is a read-only convenience for binding;
 * because it is marked XmlIgnore, it never reaches the XML.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_Citation", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_Citation_Type : AbstractObject_Type
	{
		public Title_PropertyType title { get; set; }
		
		public CharacterString_PropertyType alternateTitle { get; set; }
		
		[XmlElement("date")]
		public ObservableCollection<CI_Date_PropertyType> date { get; set; }
		
		public CharacterString_PropertyType edition { get; set; }
		
		public Date_PropertyType editionDate { get; set; }
		
		[XmlElement("identifier")]
		public ObservableCollection<MD_Identifier_PropertyType> identifier { get; set; }
		
		[XmlElement("citedResponsibleParty")]
		public ObservableCollection<CI_ResponsibleParty_PropertyType> citedResponsibleParty { get; set; }
		
		public CharacterString_PropertyType otherCitationDetails { get; set; }
		
		public CharacterString_PropertyType collectiveTitle { get; set; }
		
		public CharacterString_PropertyType ISBN { get; set; }
		
		public CharacterString_PropertyType ISSN { get; set; }

		/// <summary>
		/// The first date of the citation, or null when the date list is null or empty.
		/// </summary>
		[XmlIgnore]
		public CI_Date_PropertyType date_First
		{
			// Guards against both a null list and an empty one. For a list of two dates it returns
			// the one at index 0, whatever its dateType.
			get { return (date != null && date.Count > 0) ? date[0] : null; }
		}
	}
}
