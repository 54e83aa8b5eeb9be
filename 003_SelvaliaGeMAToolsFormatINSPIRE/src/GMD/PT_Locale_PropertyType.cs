/*
 * Wraps a PT_Locale in a gmd property element. The element carries the locale inline, refers to it
 * through uuidref, or gives a nilReason.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class PT_Locale_PropertyType
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public PT_Locale_Type PT_Locale
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string uuidref
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string nilReason
		{
			get; set; 
		}
	}
}
