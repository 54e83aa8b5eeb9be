/*
 * Records data lineage as a statement plus lists of process steps and sources. Steps and sources
 * can nest inside each other through LI_ProcessStep_Type.source and LI_Source_Type.sourceStep.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("LI_Lineage", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class LI_Lineage_Type : AbstractObject_Type
	{
		/// <summary>
		/// The statement uses Title_PropertyType from the GMX classes rather than a plain character
		/// string.
		/// </summary>
		public Title_PropertyType statement { get; set; }
		
		[XmlElement("processStep")]
		public ObservableCollection<LI_ProcessStep_PropertyType> processStep { get; set; }
		
		[XmlElement("source")]
		public ObservableCollection<LI_Source_PropertyType> source { get; set; }
	}
}
