/*
 * Describes one processing step: a free-text description and rationale, a timestamp, the parties
 * who ran it and the sources it used.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("LI_ProcessStep", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class LI_ProcessStep_Type : AbstractObject_Type
	{
		public CharacterString_PropertyType description { get; set; }
		
		public CharacterString_PropertyType rationale { get; set; }
		
		public DateTime_PropertyType dateTime { get; set; }
		
		[XmlElement("processor")]
		public ObservableCollection<CI_ResponsibleParty_PropertyType> processor { get; set; }
		
		/// <summary>
		/// Each source may itself list steps, so steps and sources can nest to any depth when a
		/// document is read.
		/// </summary>
		[XmlElement("source")]
		public ObservableCollection<LI_Source_PropertyType> source { get; set; }
	}
}
