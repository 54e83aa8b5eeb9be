using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public abstract class AbstractDQ_Element_Type : AbstractObject_Type
	{
		[XmlElement("nameOfMeasure")]
		public ObservableCollection<CharacterString_PropertyType> nameOfMeasure { get; set; }
		
		public MD_Identifier_PropertyType measureIdentification { get; set; }
		
		public CharacterString_PropertyType measureDescription { get; set; }
		
		public DQ_EvaluationMethodTypeCode_PropertyType evaluationMethodType { get; set; }
		
		public CharacterString_PropertyType evaluationMethodDescription { get; set; }
		
		public CI_Citation_PropertyType evaluationProcedure { get; set; }
		
		[XmlElement("dateTime")]
		public ObservableCollection<DateTime_PropertyType> dateTime { get; set; }
		
		[XmlElement("result")]
		public ObservableCollection<DQ_Result_PropertyType> result { get; set; }

		/// <summary>
		/// Hands the members of this element to another one, so that changing the kind of a report
		/// keeps what was already filled in. The member objects are shared, not copied.
		/// </summary>
		public void CopyValuesTo(AbstractDQ_Element_Type element)
		{
			element.nameOfMeasure = this.nameOfMeasure;
			element.measureIdentification = this.measureIdentification;
			element.measureDescription = this.measureDescription;
			element.evaluationMethodType = this.evaluationMethodType;
			element.evaluationMethodDescription = this.evaluationMethodDescription;
			element.evaluationProcedure = this.evaluationProcedure;
			element.dateTime = this.dateTime;
			element.result = this.result;
		}
	}
}
