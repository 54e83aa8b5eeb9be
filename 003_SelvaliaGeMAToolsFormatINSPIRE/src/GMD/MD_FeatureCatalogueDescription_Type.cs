/*
 * Describes a feature catalogue through compliance and inclusion flags, languages, feature type
 * names and catalogue citations. It is the one content type that
 * MD_ContentInformation_PropertyType maps.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_FeatureCatalogueDescription_Type : AbstractMD_ContentInformation_Type
	{
		
		public Boolean_PropertyType complianceCode
		{
			get; set; 
		}
		
		/// <summary>
		/// Languages here are plain character strings, not the code-list wrapper used by
		/// MD_DataIdentification_Type.language.
		/// </summary>
		[XmlElement("language")]
		public ObservableCollection<CharacterString_PropertyType> language
		{
			get; set; 
		}
		
		public Boolean_PropertyType includedWithDataset
		{
			get; set; 
		}
		
		[XmlElement("featureTypes")]
		public ObservableCollection<GenericName_PropertyType> featureTypes
		{
			get; set; 
		}
		
		[XmlElement("featureCatalogueCitation")]
		public ObservableCollection<CI_Citation_PropertyType> featureCatalogueCitation
		{
			get; set; 
		}
	}
}
