/*
 * A memberless aggregate subtype; DS_StereoMate_Type in turn derives from it.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class DS_OtherAggregate_Type : AbstractDS_Aggregate_Type
	{
	}
}
