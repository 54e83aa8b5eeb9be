/*
 * Describes a scope with two optional text values, dataset and other. It declares no base class,
 * unlike most types here, and it can also be a standalone gmd root element.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_ScopeDescription", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_ScopeDescription_Type
	{
		
		public CharacterString_PropertyType dataset
		{
			get; set; 
		}
		
		public CharacterString_PropertyType other
		{
			get; set; 
		}
	}
}
