/*
 * Serializes the gmd MD_StandardOrderProcess element. It has three free-text children and one
 * date-time child, each optional and each in the gmd namespace. The serializer writes them in
 * declaration order.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_StandardOrderProcess", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_StandardOrderProcess_Type
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType fees
		{
			get; set; 
		}
		
		/// <summary>
		/// This property is typed as DateTime_PropertyType rather than string, so its content is
		/// read and written through that wrapper's own mapping.
		/// </summary>
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public DateTime_PropertyType plannedAvailableDateTime
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType orderingInstructions
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType turnaround
		{
			get; set; 
		}
	}
}
