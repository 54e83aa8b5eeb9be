/*
 * Abstract base for ogc comparison operators. XmlInclude registers its four concrete forms, so the
 * serializer accepts them wherever this base type is declared.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlInclude(typeof(PropertyIsBetweenType))]
	[XmlInclude(typeof(PropertyIsNullType))]
	[XmlInclude(typeof(PropertyIsLikeType))]
	[XmlInclude(typeof(BinaryComparisonOpType))]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public abstract class ComparisonOpsType
	{
	}
}
