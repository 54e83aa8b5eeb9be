using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_Identifier_PropertyType
	{
		
		[XmlElement("MD_Identifier", typeof(MD_Identifier_Type))]
		[XmlElement("RS_Identifier", typeof(RS_Identifier_Type))]
		public MD_Identifier_Type MD_Identifier
		{
			get; set; 
		}
		
		/// <summary>
		/// Not in the schema: MD_Identifier when it holds an RS_Identifier, otherwise null.
		/// </summary>
		[XmlIgnore]
		public RS_Identifier_Type RS_Identifier
		{
			get { return MD_Identifier as RS_Identifier_Type; }
		}
	}
}
