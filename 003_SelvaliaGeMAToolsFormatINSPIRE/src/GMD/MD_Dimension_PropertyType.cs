/*
 * Wraps a single MD_Dimension; a null one is omitted from the written wrapper.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_Dimension_PropertyType
	{
		
		public MD_Dimension_Type MD_Dimension
		{
			get; set; 
		}
	}
}
