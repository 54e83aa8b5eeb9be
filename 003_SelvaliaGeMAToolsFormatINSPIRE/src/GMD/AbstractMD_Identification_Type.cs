/*
 * Abstract identification section of the metadata. It has citation, abstract and purpose as single
 * elements, and the remaining members as ObservableCollection lists. Each list carries XmlElement
 * with its own name, so its items are written flat as repeated sibling elements rather than inside
 * a wrapper. A null list writes nothing. Members serialize in declaration order.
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
	public abstract class AbstractMD_Identification_Type : AbstractObject_Type
	{
		public CI_Citation_PropertyType citation { get; set; }
		
		public Title_PropertyType @abstract { get; set; }
		
		public CharacterString_PropertyType purpose { get; set; }
		
		[XmlElement("credit")]
		public ObservableCollection<CharacterString_PropertyType> credit { get; set; }
		
		[XmlElement("status")]
		public ObservableCollection<MD_ProgressCode_PropertyType> status { get; set; }
		
		[XmlElement("pointOfContact")]
		public ObservableCollection<CI_ResponsibleParty_PropertyType> pointOfContact { get; set; }
		
		[XmlElement("resourceMaintenance")]
		public ObservableCollection<MD_MaintenanceInformation_PropertyType> resourceMaintenance { get; set; }
		
		[XmlElement("graphicOverview")]
		public ObservableCollection<MD_BrowseGraphic_PropertyType> graphicOverview { get; set; }
		
		[XmlElement("resourceFormat")]
		public ObservableCollection<MD_Format_PropertyType> resourceFormat { get; set; }
		
		[XmlElement("descriptiveKeywords")]
		public ObservableCollection<MD_Keywords_PropertyType> descriptiveKeywords { get; set; }
		
		/// <summary>
		/// AbstractRestricoesModel splits this list into general and legal constraint rows. Because
		/// the list is observable, it raises CollectionChanged when rows are added or removed.
		/// </summary>
		[XmlElement("resourceConstraints")]
		public ObservableCollection<MD_Constraints_PropertyType> resourceConstraints { get; set; }
	}
}
