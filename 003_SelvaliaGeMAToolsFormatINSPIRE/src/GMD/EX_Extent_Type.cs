/*
 * Groups an optional description with lists of geographic, temporal and vertical elements. Each
 * list item is written as its own repeated element, without a wrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("EX_Extent", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class EX_Extent_Type : AbstractObject_Type
	{
		public CharacterString_PropertyType description { get; set; }
		
		/// <summary>
		/// EX_Extent_PropertyType.MergeExtents appends other extents' items to these lists,
		/// creating a list when it is null and the source list has items.
		/// </summary>
		[XmlElement("geographicElement")]
		public ObservableCollection<EX_GeographicExtent_PropertyType> geographicElement { get; set; }
		
		[XmlElement("temporalElement")]
		public ObservableCollection<EX_TemporalExtent_PropertyType> temporalElement { get; set; }
		
		[XmlElement("verticalElement")]
		public ObservableCollection<EX_VerticalExtent_PropertyType> verticalElement { get; set; }
	}
}
