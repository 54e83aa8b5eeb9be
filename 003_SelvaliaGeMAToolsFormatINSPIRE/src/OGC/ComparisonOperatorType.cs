/*
 * Lists the nine comparison operators, from LessThan to NullCheck, in the ogc namespace.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public enum ComparisonOperatorType
	{
		LessThan,
		GreaterThan,
		LessThanEqualTo,
		GreaterThanEqualTo,
		EqualTo,
		NotEqualTo,
		Like,
		Between,
		NullCheck,
	}
}
