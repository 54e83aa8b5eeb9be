/*
 * Concrete temporal-accuracy report kind that inherits all its members from
 * AbstractDQ_Element_Type.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class DQ_AccuracyOfATimeMeasurement_Type : AbstractDQ_TemporalAccuracy_Type
	{
	}
}
