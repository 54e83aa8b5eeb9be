/*
 * Maps the gmd MD_Usage element. It has two text children, a date-time, and a repeatable list of
 * responsible-party contacts. All of them are optional plain properties.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Usage", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Usage_Type
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType specificUsage
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public DateTime_PropertyType usageDateTime
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType userDeterminedLimitations
		{
			get; set; 
		}
		
		/// <summary>
		/// The array is flattened. Each item becomes its own userContactInfo element directly under
		/// MD_Usage, with no enclosing list element. A null array writes nothing.
		/// </summary>
		[XmlElement("userContactInfo", Namespace="http://www.isotc211.org/2005/gmd")]
		public CI_ResponsibleParty_PropertyType[] userContactInfo
		{
			get; set; 
		}
	}
}
