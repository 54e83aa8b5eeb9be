/*
 * Abstract base for ogc identifiers. XmlInclude registers GmlObjectIdType and FeatureIdType, so
 * the serializer accepts them wherever this base is declared.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlInclude(typeof(GmlObjectIdType))]
	[XmlInclude(typeof(FeatureIdType))]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public abstract class AbstractIdType
	{
	}
}
