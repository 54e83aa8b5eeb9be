/*
 * Wraps one code list value for the topology level, written as the gmd topology level code child
 * element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_TopologyLevelCode_PropertyType
	{
		
		public CodeListValue_Type MD_TopologyLevelCode
		{
			get; set; 
		}
	}
}
