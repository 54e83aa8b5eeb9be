/*
 * Wraps one content description. Only MD_FeatureCatalogueDescription_Type is mapped to an element
 * name, so other subclasses such as MD_CoverageDescription_Type have none here.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_ContentInformation_PropertyType
	{
		
		[XmlElement("MD_FeatureCatalogueDescription", typeof(MD_FeatureCatalogueDescription_Type))]
		public AbstractMD_ContentInformation_Type AbstractMD_ContentInformation
		{
			get; set; 
		}
	}
}
