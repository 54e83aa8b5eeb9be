/*
 * Maps the ogc arithmetic expression whose root element is Add. It holds a list of operand
 * expressions.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	[XmlRoot("Add", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	public class BinaryOperatorType : ExpressionType
	{
		
		/// <summary>
		/// Each operand becomes a separate expression element; nothing here limits the count to
		/// two.
		/// </summary>
		[XmlElement("expression")]
		public ExpressionType[] expression
		{
			get; set; 
		}
	}
}
