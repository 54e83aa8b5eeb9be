/*
 * Holds a function name as element text, with its argument count in the nArgs attribute. The count
 * is kept as a string and is not parsed.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class FunctionNameType
	{
		
		[XmlAttribute()]
		public string nArgs
		{
			get; set; 
		}
		
		[XmlText()]
		public string Value
		{
			get; set; 
		}
	}
}
