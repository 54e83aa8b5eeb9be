/*
 * Conformance result, which can also be used as a DQ_ConformanceResult root. It holds the cited
 * specification, an explanation text and a pass flag. Each is optional and is left out of the XML
 * when null.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("DQ_ConformanceResult", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class DQ_ConformanceResult_Type : AbstractDQ_Result_Type
	{
		public CI_Citation_PropertyType specification { get; set; }
		
		public CharacterString_PropertyType explanation { get; set; }
		
		public Boolean_PropertyType pass { get; set; }
	}
}
