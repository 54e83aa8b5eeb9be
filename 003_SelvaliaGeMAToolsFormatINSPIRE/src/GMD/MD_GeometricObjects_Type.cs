/*
 * Describes one kind of geometric object and how many there are. XmlSerializer writes
 * geometricObjectType and then geometricObjectCount as gmd child elements, in the order they are
 * declared.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_GeometricObjects_Type : AbstractObject_Type
	{
		
		public MD_GeometricObjectTypeCode_PropertyType geometricObjectType
		{
			get; set; 
		}
		
		public Integer_PropertyType geometricObjectCount
		{
			get; set; 
		}
	}
}
