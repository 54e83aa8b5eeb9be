/*
 * Holds one geographic extent of any of three kinds and chooses its element name from the runtime
 * type. It also exposes typed views, ignored by the serializer, for two of those kinds.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class EX_GeographicExtent_PropertyType
	{
		/// <summary>
		/// A bounding polygon is written as EX_BoundingPolygon but has no typed view below, so read
		/// it through this property.
		/// </summary>
		[XmlElement("EX_BoundingPolygon", typeof(EX_BoundingPolygon_Type))]
		[XmlElement("EX_GeographicBoundingBox", typeof(EX_GeographicBoundingBox_Type))]
		[XmlElement("EX_GeographicDescription", typeof(EX_GeographicDescription_Type))]
		public AbstractEX_GeographicExtent_Type AbstractEX_GeographicExtent { get; set; }
		
		/// <summary>
		/// Typed view of the extent; null when it holds another kind.
		/// </summary>
		[XmlIgnore]
		public EX_GeographicBoundingBox_Type EX_GeographicBoundingBox
		{
			get { return AbstractEX_GeographicExtent as EX_GeographicBoundingBox_Type; }
		}
		
		/// <summary>
		/// Null unless the extent is a geographic description; never serialized.
		/// </summary>
		[XmlIgnore]
		public EX_GeographicDescription_Type EX_GeographicDescription
		{
			get { return AbstractEX_GeographicExtent as EX_GeographicDescription_Type; }
		}
	}
}
