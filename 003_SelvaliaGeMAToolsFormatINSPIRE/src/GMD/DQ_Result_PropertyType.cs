/*
 * Wraps one data-quality result whose XML element name follows its runtime type, and offers
 * read-only typed views for code that needs one specific kind.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class DQ_Result_PropertyType
	{
		/// <summary>
		/// When writing, the serializer picks DQ_ConformanceResult or DQ_QuantitativeResult from
		/// the object's type; when reading, the element name picks the type to create.
		/// </summary>
		[XmlElement("DQ_ConformanceResult", typeof(DQ_ConformanceResult_Type))]
		[XmlElement("DQ_QuantitativeResult", typeof(DQ_QuantitativeResult_Type))]
		public AbstractDQ_Result_Type AbstractDQ_Result { get; set; }
		
		/// <summary>
		/// Typed view of the result; null when it holds another kind.
		/// </summary>
		[XmlIgnore]
		public DQ_ConformanceResult_Type DQ_ConformanceResult
		{
			get { return AbstractDQ_Result as DQ_ConformanceResult_Type; }
		}
		
		/// <summary>
		/// Ignored by the serializer. It is null both when the result is a conformance result and
		/// when no result is set.
		/// </summary>
		[XmlIgnore]
		public DQ_QuantitativeResult_Type DQ_QuantitativeResult
		{
			get { return AbstractDQ_Result as DQ_QuantitativeResult_Type; }
		}
	}
}
