/*
 * Holds one identification object. On reading, XmlSerializer picks the concrete class from the
 * element name; on writing, it picks the element name from the runtime type of the object.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_Identification_PropertyType
	{
		
		/// <summary>
		/// The SV_ServiceIdentification choice is in the srv namespace, while the other two choices
		/// are in gmd.
		/// </summary>
		[XmlElement("MD_DataIdentification", typeof(MD_DataIdentification_Type))]
		[XmlElement("MD_ServiceIdentification", typeof(MD_ServiceIdentification_Type))]
		[XmlElement("SV_ServiceIdentification", typeof(SV_ServiceIdentification_Type), Namespace="http://www.isotc211.org/2005/srv")]
		public AbstractMD_Identification_Type AbstractMD_Identification
		{
			get; set; 
		}
	}
}
