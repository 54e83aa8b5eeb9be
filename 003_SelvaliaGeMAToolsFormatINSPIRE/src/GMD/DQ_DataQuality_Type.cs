/*
 * Data-quality section, which can also be used as a DQ_DataQuality root. It serializes a scope,
 * then the report entries as repeated report elements, then a lineage, in that declaration order.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("DQ_DataQuality", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class DQ_DataQuality_Type : AbstractObject_Type
	{
		public DQ_Scope_PropertyType scope { get; set; }
		
		[XmlElement("report")]
		public ObservableCollection<DQ_Element_PropertyType> report { get; set; }
		
		public LI_Lineage_PropertyType lineage { get; set; }
	}
}
