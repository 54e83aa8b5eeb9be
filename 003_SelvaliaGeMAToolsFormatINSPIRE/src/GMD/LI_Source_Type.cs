/*
 * Describes a lineage source: its description, scale, reference system and citation, the extents
 * it covers and the steps that produced it.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("LI_Source", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class LI_Source_Type : AbstractObject_Type
	{
		public CharacterString_PropertyType description { get; set; }
		
		public MD_RepresentativeFraction_PropertyType scaleDenominator { get; set; }
		
		public MD_ReferenceSystem_PropertyType sourceReferenceSystem { get; set; }
		
		public CI_Citation_PropertyType sourceCitation { get; set; }
		
		/// <summary>
		/// Uses the same extent wrapper as MD_DataIdentification_Type.extent, so
		/// EX_Extent_PropertyType.MergeExtents can fold this list too, as long as it holds at least
		/// one item.
		/// </summary>
		[XmlElement("sourceExtent")]
		public ObservableCollection<EX_Extent_PropertyType> sourceExtent { get; set; }
		
		[XmlElement("sourceStep")]
		public ObservableCollection<LI_ProcessStep_PropertyType> sourceStep { get; set; }
	}
}
