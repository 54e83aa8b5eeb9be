/*
 * Type name holding one character string, aName. Although the class sits in the GMD C# namespace,
 * it maps to the gco XML namespace and gco root element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gco")]
	[XmlRoot("TypeName", Namespace="http://www.isotc211.org/2005/gco", IsNullable=false)]
	public class TypeName_Type : AbstractObject_Type
	{
		
		public CharacterString_PropertyType aName
		{
			get; set; 
		}
	}
}
