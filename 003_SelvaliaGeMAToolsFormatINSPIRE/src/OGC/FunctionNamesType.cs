/*
 * Lists the function names supported in filter capabilities. Each one is written as a repeated
 * FunctionName element.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class FunctionNamesType
	{
		
		[XmlElement("FunctionName")]
		public FunctionNameType[] FunctionName
		{
			get; set; 
		}
	}
}
