/*
 * Groups the scalar filter capabilities: the logical operators, the comparison operators, and the
 * arithmetic operators.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class Scalar_CapabilitiesType
	{
		
		public LogicalOperators LogicalOperators
		{
			get; set; 
		}
		
		public ComparisonOperatorsType ComparisonOperators
		{
			get; set; 
		}
		
		/// <summary>
		/// The serializer writes an ArithmeticOperators wrapper element. Its children are
		/// SimpleArithmetic or Functions elements, chosen by each item's runtime type; items of any
		/// other type are not mapped.
		/// </summary>
		[XmlArrayItem("SimpleArithmetic", typeof(SimpleArithmetic), IsNullable=false)]
		[XmlArrayItem("Functions", typeof(FunctionsType), IsNullable=false)]
		public Object[] ArithmeticOperators
		{
			get; set; 
		}
	}
}
