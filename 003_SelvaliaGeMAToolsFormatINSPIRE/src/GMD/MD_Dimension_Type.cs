/*
 * Describes one grid dimension by its name code, integer size and measured resolution, each
 * written as a single element when set.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_Dimension_Type : AbstractObject_Type
	{
		
		public MD_DimensionNameTypeCode_PropertyType dimensionName
		{
			get; set; 
		}
		
		public Integer_PropertyType dimensionSize
		{
			get; set; 
		}
		
		public Measure_PropertyType resolution
		{
			get; set; 
		}
	}
}
