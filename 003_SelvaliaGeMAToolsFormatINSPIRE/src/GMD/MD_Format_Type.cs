/*
 * Describes a data format by its name, version, amendment number, specification and decompression
 * technique, all as character strings, plus the distributors that offer it.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Format", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Format_Type : AbstractObject_Type
	{
		
		public CharacterString_PropertyType name
		{
			get; set; 
		}
		
		public CharacterString_PropertyType version
		{
			get; set; 
		}
		
		public CharacterString_PropertyType amendmentNumber
		{
			get; set; 
		}
		
		public CharacterString_PropertyType specification
		{
			get; set; 
		}
		
		public CharacterString_PropertyType fileDecompressionTechnique
		{
			get; set; 
		}
		
		/// <summary>
		/// Each distributor is written as its own formatDistributor element; a null list writes
		/// none.
		/// </summary>
		[XmlElement("formatDistributor")]
		public ObservableCollection<MD_Distributor_PropertyType> formatDistributor
		{
			get; set; 
		}
	}
}
