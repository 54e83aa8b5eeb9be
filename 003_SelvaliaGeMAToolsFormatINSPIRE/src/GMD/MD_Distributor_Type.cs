/*
 * Describes a distributor: one contact party plus lists of order processes, formats and transfer
 * options, each written as repeated elements.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Distributor", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Distributor_Type : AbstractObject_Type
	{
		
		public CI_ResponsibleParty_PropertyType distributorContact
		{
			get; set; 
		}
		
		[XmlElement("distributionOrderProcess")]
		public ObservableCollection<MD_StandardOrderProcess_PropertyType> distributionOrderProcess
		{
			get; set; 
		}
		
		/// <summary>
		/// A distributor's formats may list distributors in turn, so chains of formats and
		/// distributors can nest when a document is read.
		/// </summary>
		[XmlElement("distributorFormat")]
		public ObservableCollection<MD_Format_PropertyType> distributorFormat
		{
			get; set; 
		}
		
		[XmlElement("distributorTransferOptions")]
		public ObservableCollection<MD_DigitalTransferOptions_PropertyType> distributorTransferOptions
		{
			get; set; 
		}
	}
}
