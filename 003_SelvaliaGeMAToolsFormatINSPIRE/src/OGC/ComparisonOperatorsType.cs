/*
 * Lists the comparison operators supported in filter capabilities. Each one is written as a
 * repeated ComparisonOperator element.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class ComparisonOperatorsType
	{
		
		[XmlElement("ComparisonOperator")]
		public ComparisonOperatorType[] ComparisonOperator
		{
			get; set; 
		}
	}
}
