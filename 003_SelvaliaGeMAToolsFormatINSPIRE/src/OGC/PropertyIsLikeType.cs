/*
 * Comparison element that writes PropertyName and Literal as child elements, and wildCard,
 * singleChar and escapeChar as XML attributes; null members are left out of the output.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class PropertyIsLikeType : ComparisonOpsType
	{
		
		public PropertyNameType PropertyName
		{
			get; set; 
		}
		
		public LiteralType Literal
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string wildCard
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string singleChar
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string escapeChar
		{
			get; set; 
		}
	}
}
