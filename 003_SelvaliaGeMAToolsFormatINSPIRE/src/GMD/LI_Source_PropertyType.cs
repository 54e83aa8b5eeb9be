/*
 * Wraps one lineage source; used by the source lists of LI_Lineage_Type and LI_ProcessStep_Type.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class LI_Source_PropertyType
	{
		public LI_Source_Type LI_Source { get; set; }
	}
}
