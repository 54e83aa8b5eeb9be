/*
 * Property wrapper that nests one RS_Identifier element; MD_ReferenceSystem_Type uses it for
 * referenceSystemIdentifier.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class RS_Identifier_PropertyType
	{
		
		public RS_Identifier_Type RS_Identifier
		{
			get; set; 
		}
	}
}
