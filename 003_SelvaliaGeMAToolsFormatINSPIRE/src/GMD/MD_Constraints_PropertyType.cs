using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_Constraints_PropertyType
	{
		
		[XmlElement("MD_Constraints", typeof(MD_Constraints_Type))]
		[XmlElement("MD_LegalConstraints", typeof(MD_LegalConstraints_Type))]
		[XmlElement("MD_SecurityConstraints", typeof(MD_SecurityConstraints_Type))]
		public MD_Constraints_Type MD_Constraints
		{
			get; set; 
		}
		
		/// <summary>
		/// Not in the schema: MD_Constraints when it holds a legal constraint, otherwise null.
		/// </summary>
		[XmlIgnore]
		public MD_LegalConstraints_Type MD_LegalConstraints
		{
			get { return MD_Constraints as MD_LegalConstraints_Type; }
		}
	}
}
