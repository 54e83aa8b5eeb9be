/*
 * Empty serializable class mapped to the OWS namespace rather than OGC, with no members.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OWS
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ows")]
	public class BoundingBoxType
	{
	}
}
