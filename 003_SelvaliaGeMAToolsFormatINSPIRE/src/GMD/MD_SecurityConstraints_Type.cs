/*
 * Maps the gmd MD_SecurityConstraints element for XmlSerializer. It adds four optional child
 * elements, all in the gmd namespace, to whatever MD_Constraints_Type already carries. The XmlRoot
 * attribute also lets an instance be read or written as a whole document.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_SecurityConstraints", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_SecurityConstraints_Type : MD_Constraints_Type
	{
		
		/// <summary>
		/// A property left null writes no element, because IsNullable is false here by default;
		/// reading a document without the element leaves it null.
		/// </summary>
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_ClassificationCode_PropertyType classification
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType userNote
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType classificationSystem
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public CharacterString_PropertyType handlingDescription
		{
			get; set; 
		}
	}
}
