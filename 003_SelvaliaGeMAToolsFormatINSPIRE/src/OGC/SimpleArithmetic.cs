/*
 * An empty anonymous type, so it serializes as a bare SimpleArithmetic element. Only its presence
 * carries meaning.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://www.opengis.net/ogc")]
	[XmlRoot(Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	public class SimpleArithmetic
	{
	}
}
