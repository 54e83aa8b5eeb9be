/*
 * Holds a quantitative data-quality result: the value type, its unit, an error statistic and a
 * list of records. It can be written as a root DQ_QuantitativeResult element in the gmd namespace.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("DQ_QuantitativeResult", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class DQ_QuantitativeResult_Type : AbstractDQ_Result_Type
	{
		public RecordType_PropertyType valueType { get; set; }
		
		public UnitOfMeasure_PropertyType valueUnit { get; set; }
		
		public CharacterString_PropertyType errorStatistic { get; set; }
		
		/// <summary>
		/// Each record is written as its own value element, with no wrapper element around the
		/// list.
		/// </summary>
		[XmlElement("value")]
		public ObservableCollection<Record_PropertyType> value { get; set; }
	}
}
