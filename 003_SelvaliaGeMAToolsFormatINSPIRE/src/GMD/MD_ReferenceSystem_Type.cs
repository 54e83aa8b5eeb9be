/*
 * Reference system described only by its identifier, which is read through the
 * RS_Identifier_PropertyType wrapper. The class can also be a standalone gmd MD_ReferenceSystem
 * root element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_ReferenceSystem", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_ReferenceSystem_Type : AbstractObject_Type
	{
		
		public RS_Identifier_PropertyType referenceSystemIdentifier
		{
			get; set; 
		}
	}
}
