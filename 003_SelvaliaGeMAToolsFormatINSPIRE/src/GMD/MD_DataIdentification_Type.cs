/*
 * Identifies a dataset through representation types, resolutions, languages, character sets, topic
 * categories, environment text, extents and supplemental text. Each list is written as repeated
 * elements, without a wrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_DataIdentification", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_DataIdentification_Type : AbstractMD_Identification_Type
	{
		
		[XmlElement("spatialRepresentationType")]
		public ObservableCollection<MD_SpatialRepresentationTypeCode_PropertyType> spatialRepresentationType
		{
			get; set; 
		}
		
		[XmlElement("spatialResolution")]
		public ObservableCollection<MD_Resolution_PropertyType> spatialResolution
		{
			get; set; 
		}
		
		/// <summary>
		/// Language codes here use LanguageCode_PropertyType, unlike the plain strings in
		/// MD_FeatureCatalogueDescription_Type.language.
		/// </summary>
		[XmlElement("language")]
		public ObservableCollection<LanguageCode_PropertyType> language
		{
			get; set; 
		}
		
		[XmlElement("characterSet")]
		public ObservableCollection<MD_CharacterSetCode_PropertyType> characterSet
		{
			get; set; 
		}
		
		[XmlElement("topicCategory")]
		public ObservableCollection<MD_TopicCategoryCode_PropertyType> topicCategory
		{
			get; set; 
		}
		
		public CharacterString_PropertyType environmentDescription
		{
			get; set; 
		}
		
		/// <summary>
		/// EX_Extent_PropertyType.MergeExtents can collapse this list into a single extent. It
		/// reads item zero, so the list must not be empty.
		/// </summary>
		[XmlElement("extent")]
		public ObservableCollection<EX_Extent_PropertyType> extent
		{
			get; set; 
		}
		
		public CharacterString_PropertyType supplementalInformation
		{
			get; set; 
		}
	}
}
