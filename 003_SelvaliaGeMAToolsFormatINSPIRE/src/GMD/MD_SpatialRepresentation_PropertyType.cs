/*
 * Holds one spatial representation. The element name, grid or vector, decides which concrete class
 * XmlSerializer creates on reading and which element name it writes.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_SpatialRepresentation_PropertyType
	{
		
		[XmlElement("MD_GridSpatialRepresentation", typeof(MD_GridSpatialRepresentation_Type))]
		[XmlElement("MD_VectorSpatialRepresentation", typeof(MD_VectorSpatialRepresentation_Type))]
		public AbstractMD_SpatialRepresentation_Type AbstractMD_SpatialRepresentation
		{
			get; set; 
		}
	}
}
