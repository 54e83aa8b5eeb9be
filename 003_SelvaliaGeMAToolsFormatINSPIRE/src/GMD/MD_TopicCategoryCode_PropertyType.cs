/*
 * Wraps one topic category enum value and follows the Specified flag pattern.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_TopicCategoryCode_PropertyType
	{
		
		public MD_TopicCategoryCode_Type MD_TopicCategoryCode
		{
			get; set; 
		}
		
		/// <summary>
		/// XmlSerializer writes MD_TopicCategoryCode only while this flag is true, and sets the
		/// flag when it reads the element. While the flag is false, even a value that has been set,
		/// such as biota, is left out of the output.
		/// </summary>
		[XmlIgnore]
		public bool MD_TopicCategoryCodeSpecified
		{
			get; set; 
		}
	}
}
