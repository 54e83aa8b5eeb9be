/*
 * Wrapper holding one data-quality report element. The list of XmlElement attributes on its
 * property ties each of the fifteen listed concrete types to one element name. For example, a
 * DQ_DomainConsistency_Type instance is written as DQ_DomainConsistency and read back as that same
 * type. Because the declared type is abstract, only the listed subclasses can be written. An
 * instance of any other subclass makes the XmlSerializer throw.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	/// <summary>
	/// The name of the wrapping element comes from the property that holds the wrapper; in
	/// DQ_DataQuality_Type that property writes it as report.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class DQ_Element_PropertyType
	{
		/// <summary>
		/// The runtime type of the element picks its XML element name.
		/// </summary>
		[XmlElement("DQ_TemporalValidity", typeof(DQ_TemporalValidity_Type))]
		[XmlElement("DQ_TemporalConsistency", typeof(DQ_TemporalConsistency_Type))]
		[XmlElement("DQ_AccuracyOfATimeMeasurement", typeof(DQ_AccuracyOfATimeMeasurement_Type))]
		[XmlElement("DQ_QuantitativeAttributeAccuracy", typeof(DQ_QuantitativeAttributeAccuracy_Type))]
		[XmlElement("DQ_NonQuantitativeAttributeAccuracy", typeof(DQ_NonQuantitativeAttributeAccuracy_Type))]
		[XmlElement("DQ_ThematicClassificationCorrectness", typeof(DQ_ThematicClassificationCorrectness_Type))]
		[XmlElement("DQ_RelativeInternalPositionalAccuracy", typeof(DQ_RelativeInternalPositionalAccuracy_Type))]
		[XmlElement("DQ_GriddedDataPositionalAccuracy", typeof(DQ_GriddedDataPositionalAccuracy_Type))]
		[XmlElement("DQ_AbsoluteExternalPositionalAccuracy", typeof(DQ_AbsoluteExternalPositionalAccuracy_Type))]
		[XmlElement("DQ_TopologicalConsistency", typeof(DQ_TopologicalConsistency_Type))]
		[XmlElement("DQ_FormatConsistency", typeof(DQ_FormatConsistency_Type))]
		[XmlElement("DQ_DomainConsistency", typeof(DQ_DomainConsistency_Type))]
		[XmlElement("DQ_ConceptualConsistency", typeof(DQ_ConceptualConsistency_Type))]
		[XmlElement("DQ_CompletenessOmission", typeof(DQ_CompletenessOmission_Type))]
		[XmlElement("DQ_CompletenessCommission", typeof(DQ_CompletenessCommission_Type))]
		public AbstractDQ_Element_Type AbstractDQ_Element { get; set; }
	}
}
