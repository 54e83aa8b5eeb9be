/*
 * A keyword set: a repeatable list of keywords, an optional type code and the citation of the
 * thesaurus they come from. It can also be a standalone gmd MD_Keywords root element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Keywords", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Keywords_Type : AbstractObject_Type
	{
		
		/// <summary>
		/// Each keyword is written as its own keyword element with no wrapper, and element order
		/// follows list order.
		/// </summary>
		[XmlElement("keyword")]
		public ObservableCollection<Title_PropertyType> keyword
		{
			get; set; 
		}
		
		public MD_KeywordTypeCode_PropertyType type
		{
			get; set; 
		}
		
		public CI_Citation_PropertyType thesaurusName
		{
			get; set; 
		}
	}
}
