/*
 * Maintenance details: an update frequency code, the date of the next update, and repeatable
 * update scopes, scope descriptions, notes and contacts. The class can also be a standalone gmd
 * root element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_MaintenanceInformation", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_MaintenanceInformation_Type : AbstractObject_Type
	{
		
		public MD_MaintenanceFrequencyCode_PropertyType maintenanceAndUpdateFrequency
		{
			get; set; 
		}
		
		public Date_PropertyType dateOfNextUpdate
		{
			get; set; 
		}
		
		/// <summary>
		/// updateScope and updateScopeDescription are separate flat lists. Nothing here keeps them
		/// the same length or pairs their entries by index.
		/// </summary>
		[XmlElement("updateScope")]
		public ObservableCollection<MD_ScopeCode_PropertyType> updateScope
		{
			get; set; 
		}
		
		[XmlElement("updateScopeDescription")]
		public ObservableCollection<MD_ScopeDescription_PropertyType> updateScopeDescription
		{
			get; set; 
		}
		
		[XmlElement("maintenanceNote")]
		public ObservableCollection<CharacterString_PropertyType> maintenanceNote
		{
			get; set; 
		}
		
		[XmlElement("contact")]
		public ObservableCollection<CI_ResponsibleParty_PropertyType> contact
		{
			get; set; 
		}
	}
}
