/*
 * Maps the gmd PT_Locale element. It adds to AbstractObject_Type a language code, a country, and a
 * character encoding. Each is a separate optional wrapper property, and the serializer writes them
 * in this order.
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
	[XmlRoot("PT_Locale", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class PT_Locale_Type : AbstractObject_Type
	{
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public LanguageCode_PropertyType languageCode
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public Country_PropertyType country
		{
			get; set; 
		}
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public MD_CharacterSetCode_PropertyType characterEncoding
		{
			get; set; 
		}
	}
}
