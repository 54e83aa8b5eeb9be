/*
 * Groups distribution formats, distributors and transfer options in three lists, with each item
 * written as its own repeated element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Distribution", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Distribution_Type : AbstractObject_Type
	{
		
		/// <summary>
		/// Formats can also sit under MD_Distributor_Type.distributorFormat, and MD_Format_Type can
		/// list distributors, so the two types refer to each other.
		/// </summary>
		[XmlElement("distributionFormat")]
		public ObservableCollection<MD_Format_PropertyType> distributionFormat
		{
			get; set; 
		}
		
		[XmlElement("distributor")]
		public ObservableCollection<MD_Distributor_PropertyType> distributor
		{
			get; set; 
		}
		
		[XmlElement("transferOptions")]
		public ObservableCollection<MD_DigitalTransferOptions_PropertyType> transferOptions
		{
			get; set; 
		}
	}
}
