/*
 * Telephone numbers, which can also be used as a CI_Telephone root. Voice and facsimile are lists
 * whose items serialize as repeated flat voice and facsimile elements, so several numbers of each
 * kind can be given.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_Telephone", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_Telephone_Type : AbstractObject_Type
	{
		[XmlElement("voice")]
		public ObservableCollection<CharacterString_PropertyType> voice { get; set; }
		
		[XmlElement("facsimile")]
		public ObservableCollection<CharacterString_PropertyType> facsimile { get; set; }
	}
}
