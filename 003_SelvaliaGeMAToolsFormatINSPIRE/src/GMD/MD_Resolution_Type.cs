using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_Resolution", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_Resolution_Type
	{
		
		[XmlElement("distance", typeof(Distance_PropertyType))]
		[XmlElement("equivalentScale", typeof(MD_RepresentativeFraction_PropertyType))]
		public object Item
		{
			get; set; 
		}
		
		/// <summary>
		/// Not in the schema: typed views of Item (null when it holds the other choice).
		/// </summary>
		[XmlIgnore]
		public Distance_PropertyType Distance
		{
			get { return Item as Distance_PropertyType; }
		}
		
		[XmlIgnore]
		public MD_RepresentativeFraction_PropertyType EquivalentScale
		{
			get { return Item as MD_RepresentativeFraction_PropertyType; }
		}
	}
}
