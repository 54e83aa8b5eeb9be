/*
 * Wraps a coordinate reference system in a property element whose XML type belongs to the gsr
 * namespace. The CRS itself is written as a gml element. Its name is picked from the runtime type
 * of the value, alongside the optional uuidref and nilReason attributes.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gsr")]
	public class SC_CRS_PropertyType
	{
		
		/// <summary>
		/// On writing, the element name follows the value's runtime type. For example, a
		/// ProjectedCRSType instance is written as gml ProjectedCRS. On reading, the name selects
		/// the type to create. Only these ten names are mapped to this property.
		/// </summary>
		[XmlElement("CompoundCRS", typeof(CompoundCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("GeocentricCRS", typeof(GeocentricCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("GeographicCRS", typeof(GeographicCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("TemporalCRS", typeof(TemporalCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("ImageCRS", typeof(ImageCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("EngineeringCRS", typeof(EngineeringCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("VerticalCRS", typeof(VerticalCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("GeodeticCRS", typeof(GeodeticCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("DerivedCRS", typeof(DerivedCRSType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("ProjectedCRS", typeof(ProjectedCRSType), Namespace="http://www.opengis.net/gml")]
		public AbstractCRSType AbstractCRS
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
