/*
 * Wraps an MD_ServiceIdentification in a gmd property element. The element can carry the object
 * inline as a child, refer to it through uuidref, or state a nilReason. Nothing checks how these
 * three values relate to each other.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_ServiceIdentification_PropertyType
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_ServiceIdentification_Type MD_ServiceIdentification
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
