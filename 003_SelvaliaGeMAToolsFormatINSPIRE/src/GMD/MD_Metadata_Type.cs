/*
 * Root of a gmd metadata record, which XmlSerializer reads and writes as MD_Metadata; it holds the
 * record's top-level children. The helper region works only on the first identificationInfo entry.
 * HasIdentification tests that entry, the Obtem_ methods return it cast to the requested type or
 * null, and the Cria_ methods create it only when it is absent. Cria_Identification chooses which
 * kind to create from the first hierarchyLevel. Atribui_Identification is the one place that
 * builds the collection and its first wrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Metadata", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Metadata_Type : AbstractObject_Type
	{
		/// <summary>
		/// Not in the schema: the MD_Metadata children this class does not hold. They are removed
		/// from a record before it is read.
		/// </summary>
		public static readonly List<string> DisabledElements = new List<string>
		{
			"metadataExtensionInfo", "portrayalCatalogueInfo",
			"applicationSchemaInfo", "series", "describes", "propertyType", "featureType", "featureAttribute"
		};
		
		/// <summary>
		/// The serializer writes elements in the order the properties are declared, so moving a
		/// property here changes where its element appears in the output.
		/// </summary>
		public CharacterString_PropertyType fileIdentifier
		{
			get; set; 
		}
		
		[XmlElement("language")]
		public ObservableCollection<LanguageCode_PropertyType> language
		{
			get; set; 
		}
		
		public MD_CharacterSetCode_PropertyType characterSet
		{
			get; set; 
		}
		
		public CharacterString_PropertyType parentIdentifier
		{
			get; set; 
		}
		
		[XmlElement("hierarchyLevel")]
		public ObservableCollection<MD_ScopeCode_PropertyType> hierarchyLevel
		{
			get; set; 
		}
		
		[XmlElement("hierarchyLevelName")]
		public ObservableCollection<CharacterString_PropertyType> hierarchyLevelName
		{
			get; set; 
		}
		
		[XmlElement("contact")]
		public ObservableCollection<CI_ResponsibleParty_PropertyType> contact
		{
			get; set; 
		}
		
		public Date_PropertyType dateStamp
		{
			get; set; 
		}
		
		public CharacterString_PropertyType metadataStandardName
		{
			get; set; 
		}
		
		public CharacterString_PropertyType metadataStandardVersion
		{
			get; set; 
		}
		
		public CharacterString_PropertyType dataSetURI
		{
			get; set; 
		}
		
		[XmlElement("locale")]
		public ObservableCollection<PT_Locale_PropertyType> locale
		{
			get; set; 
		}
		
		[XmlElement("spatialRepresentationInfo")]
		public ObservableCollection<MD_SpatialRepresentation_PropertyType> spatialRepresentationInfo
		{
			get; set; 
		}
		
		[XmlElement("referenceSystemInfo")]
		public ObservableCollection<MD_ReferenceSystem_PropertyType> referenceSystemInfo
		{
			get; set; 
		}
		
		[XmlElement("identificationInfo")]
		public ObservableCollection<MD_Identification_PropertyType> identificationInfo
		{
			get; set; 
		}
		
		[XmlElement("contentInfo")]
		public ObservableCollection<MD_ContentInformation_PropertyType> contentInfo
		{
			get; set; 
		}
		
		/// <summary>
		/// distributionInfo is a single property, unlike most children here, so at most one
		/// distributionInfo element is written.
		/// </summary>
		public MD_Distribution_PropertyType distributionInfo
		{
			get; set; 
		}
		
		[XmlElement("dataQualityInfo")]
		public ObservableCollection<DQ_DataQuality_PropertyType> dataQualityInfo
		{
			get; set; 
		}
		
		[XmlElement("metadataConstraints")]
		public ObservableCollection<MD_Constraints_PropertyType> metadataConstraints
		{
			get; set; 
		}
		
		public MD_MaintenanceInformation_PropertyType metadataMaintenance
		{
			get; set; 
		}
		
		#region Identificacao (not in the schema)
		
		public bool HasIdentification()
		{
			// All three checks are needed because the collection may be null, may be empty, or may
			// hold a first wrapper whose identification is null. Later entries are never checked,
			// so a record whose only identification is at index 1 counts as having none.
			return identificationInfo != null && identificationInfo.Count > 0 && identificationInfo[0].AbstractMD_Identification != null;
		}
		
		/// <summary>
		/// The first identificationInfo, or null when there is none.
		/// </summary>
		public AbstractMD_Identification_Type Obtem_Identification()
		{
			return HasIdentification() ? identificationInfo[0].AbstractMD_Identification : null;
		}
		
		public MD_DataIdentification_Type Obtem_DataIdentification()
		{
			// The as cast returns null both when there is no identification and when the first
			// identification is of another type, so the result alone does not tell a caller which
			// case applies.
			return Obtem_Identification() as MD_DataIdentification_Type;
		}
		
		public SV_ServiceIdentification_Type Obtem_ServiceIdentification()
		{
			return Obtem_Identification() as SV_ServiceIdentification_Type;
		}
		
		/// <summary>
		/// Creates the identification when there is none: a service identification for the resource
		/// type "service", a data identification otherwise. An existing one is kept.
		/// </summary>
		public void Cria_Identification()
		{
			// Only the first hierarchyLevel is checked, and the comparison is exact and
			// case-sensitive. A codeListValue of "service" takes the service branch; "Service", a
			// null code or an empty list all lead to data identification.
			if (hierarchyLevel != null && hierarchyLevel.Count > 0 && hierarchyLevel[0].MD_ScopeCode != null && hierarchyLevel[0].MD_ScopeCode.codeListValue == "service")
			{
				Cria_ServiceIdentification();
			}
			else
			{
				Cria_DataIdentification();
			}
		}
		
		public void Cria_DataIdentification()
		{
			// An existing identification is never replaced, even one of the other kind, so calling
			// this on a service record leaves it a service record.
			if (!HasIdentification())
			{
				Atribui_Identification(new MD_DataIdentification_Type());
			}
		}
		
		public void Cria_ServiceIdentification()
		{
			if (!HasIdentification())
			{
				Atribui_Identification(new SV_ServiceIdentification_Type());
			}
		}
		
		private void Atribui_Identification(AbstractMD_Identification_Type identificacao)
		{
			// Creates the list when it is needed, because it may still be null at this point.
			if (identificationInfo == null)
			{
				identificationInfo = new ObservableCollection<MD_Identification_PropertyType>();
			}
			// When entries already exist, index 0 is reused and no new entry is added. Callers
			// only reach this point when the identification in that entry is null, so no existing
			// value is overwritten.
			if (identificationInfo.Count == 0)
			{
				identificationInfo.Add(new MD_Identification_PropertyType());
			}
			identificationInfo[0].AbstractMD_Identification = identificacao;
		}
		
		#endregion
	}
}
