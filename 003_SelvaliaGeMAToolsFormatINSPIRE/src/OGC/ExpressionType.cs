/*
 * An abstract base for OGC filter expressions. Its XmlInclude entries register the binary
 * operator, function, literal and property name subclasses, so XmlSerializer accepts them wherever
 * an expression is declared.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlInclude(typeof(BinaryOperatorType))]
	[XmlInclude(typeof(FunctionType))]
	[XmlInclude(typeof(LiteralType))]
	[XmlInclude(typeof(PropertyNameType))]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public abstract class ExpressionType
	{
	}
}
