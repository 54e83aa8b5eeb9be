/*
 * Carries a single EX_VerticalExtent; it is the item type of EX_Extent_Type's verticalElement
 * list.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class EX_VerticalExtent_PropertyType
	{
		public EX_VerticalExtent_Type EX_VerticalExtent { get; set; }
	}
}
