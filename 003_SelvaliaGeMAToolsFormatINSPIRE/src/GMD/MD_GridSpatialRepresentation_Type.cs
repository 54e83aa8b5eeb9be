/*
 * Grid-based spatial representation. It extends the abstract spatial representation with the
 * number of dimensions, properties for each axis, the cell geometry and a flag for whether
 * transformation parameters are available, and each of these maps to a gmd child element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_GridSpatialRepresentation_Type : AbstractMD_SpatialRepresentation_Type
	{
		
		public Integer_PropertyType numberOfDimensions
		{
			get; set; 
		}
		
		/// <summary>
		/// Uses a flat mapping: each item becomes its own axisDimensionProperties element, with no
		/// wrapper element around the list.
		/// </summary>
		[XmlElement("axisDimensionProperties")]
		public ObservableCollection<MD_Dimension_PropertyType> axisDimensionProperties
		{
			get; set; 
		}
		
		public MD_CellGeometryCode_PropertyType cellGeometry
		{
			get; set; 
		}
		
		public Boolean_PropertyType transformationParameterAvailability
		{
			get; set; 
		}
	}
}
