/*
 * Wraps an abstract reference system in a gmd property element. The element holds either an inline
 * AbstractRS_ReferenceSystem child, a uuidref, or a nilReason.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable()]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class RS_ReferenceSystem_PropertyType
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public AbstractRS_ReferenceSystem_Type AbstractRS_ReferenceSystem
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
