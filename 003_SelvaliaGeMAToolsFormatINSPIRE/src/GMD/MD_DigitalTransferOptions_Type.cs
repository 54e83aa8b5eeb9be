/*
 * Describes how data is transferred: the units of distribution as text, a real-valued transfer
 * size and any number of online resources, each written as an onLine element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_DigitalTransferOptions", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_DigitalTransferOptions_Type : AbstractObject_Type
	{
		
		public CharacterString_PropertyType unitsOfDistribution
		{
			get; set; 
		}
		
		public Real_PropertyType transferSize
		{
			get; set; 
		}
		
		[XmlElement("onLine")]
		public ObservableCollection<CI_OnlineResource_PropertyType> onLine
		{
			get; set; 
		}
	}
}
