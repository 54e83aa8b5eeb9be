using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class LiteralType : ExpressionType
	{
		
		/// <summary>
		/// Written as the text of the Literal element.
		/// </summary>
		[XmlText()]
		public string[] Any
		{
			get; set; 
		}
	}
}
