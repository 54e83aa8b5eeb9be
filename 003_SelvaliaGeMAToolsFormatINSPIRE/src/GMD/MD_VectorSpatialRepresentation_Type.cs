/*
 * Adds a topology level and a list of geometric objects to the fields of
 * AbstractMD_SpatialRepresentation_Type. The two are serialized as gmd child elements.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_VectorSpatialRepresentation_Type : AbstractMD_SpatialRepresentation_Type
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_TopologyLevelCode_PropertyType topologyLevel
		{
			get; set; 
		}
		
		/// <summary>
		/// Flattened array: for example, two items produce two sibling geometricObjects elements.
		/// </summary>
		[XmlElement("geometricObjects", Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_GeometricObjects_PropertyType[] geometricObjects
		{
			get; set; 
		}
	}
}
