/*
 * The base constraint type, holding a list of use-limitation strings that are each written as
 * their own useLimitation element; the legal and security constraint types build on it.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Constraints", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Constraints_Type : AbstractObject_Type
	{
		
		[XmlElement("useLimitation")]
		public ObservableCollection<CharacterString_PropertyType> useLimitation
		{
			get; set; 
		}
	}
}
