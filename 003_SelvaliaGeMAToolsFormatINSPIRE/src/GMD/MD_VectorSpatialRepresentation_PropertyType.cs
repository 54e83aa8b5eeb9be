/*
 * Wraps an MD_VectorSpatialRepresentation in a gmd property element. The element holds either the
 * object inline, a uuidref reference, or a nilReason attribute, with no checks between them.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable()]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_VectorSpatialRepresentation_PropertyType
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_VectorSpatialRepresentation_Type MD_VectorSpatialRepresentation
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
