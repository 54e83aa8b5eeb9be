/*
 * Maps the gmd PT_FreeText element, which holds translations of a text. It adds to
 * AbstractObject_Type a repeatable list of localised string groups.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("PT_FreeText", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class PT_FreeText_Type : AbstractObject_Type
	{
		
		/// <summary>
		/// Each item becomes one sibling textGroup element, so three translations give three
		/// textGroup elements. A null array writes none.
		/// </summary>
		[XmlElement("textGroup", Namespace="http://www.isotc211.org/2005/gmd")]
		public LocalisedCharacterString_PropertyType[] textGroup
		{
			get; set; 
		}
	}
}
