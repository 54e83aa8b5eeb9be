/*
 * Maps the root ogc:Filter element to a list of operator objects. Several element names share one
 * class, such as Contains, Crosses and Within all being BinarySpatialOpType, so the class alone
 * cannot tell which element an item is. XmlSerializer therefore pairs each item with a name from a
 * parallel choice array. When building a filter in code, both arrays must have the same length and
 * order, or items are written under the wrong element names.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	[XmlRoot("Filter", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	public class FilterType
	{
		
		/// <summary>
		/// The element name of each item comes from ItemsElementName at the same index.
		/// </summary>
		[XmlElement("And", typeof(BinaryLogicOpType))]
		[XmlElement("BBOX", typeof(BBOXType))]
		[XmlElement("Beyond", typeof(DistanceBufferType))]
		[XmlElement("Contains", typeof(BinarySpatialOpType))]
		[XmlElement("Crosses", typeof(BinarySpatialOpType))]
		[XmlElement("DWithin", typeof(DistanceBufferType))]
		[XmlElement("Disjoint", typeof(BinarySpatialOpType))]
		[XmlElement("Equals", typeof(BinarySpatialOpType))]
		[XmlElement("FeatureId", typeof(FeatureIdType))]
		[XmlElement("GmlObjectId", typeof(GmlObjectIdType))]
		[XmlElement("Intersects", typeof(BinarySpatialOpType))]
		[XmlElement("Not", typeof(UnaryLogicOpType))]
		[XmlElement("Or", typeof(BinaryLogicOpType))]
		[XmlElement("Overlaps", typeof(BinarySpatialOpType))]
		[XmlElement("PropertyIsBetween", typeof(PropertyIsBetweenType))]
		[XmlElement("PropertyIsEqualTo", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsGreaterThan", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsGreaterThanOrEqualTo", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsLessThan", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsLessThanOrEqualTo", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsLike", typeof(PropertyIsLikeType))]
		[XmlElement("PropertyIsNotEqualTo", typeof(BinaryComparisonOpType))]
		[XmlElement("PropertyIsNull", typeof(PropertyIsNullType))]
		[XmlElement("Touches", typeof(BinarySpatialOpType))]
		[XmlElement("Within", typeof(BinarySpatialOpType))]
		[XmlElement("_Id", typeof(AbstractIdType))]
		[XmlElement("comparisonOps", typeof(ComparisonOpsType))]
		[XmlElement("logicOps", typeof(LogicOpsType))]
		[XmlElement("spatialOps", typeof(SpatialOpsType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items
		{
			// On reading, XmlSerializer fills this in document order. A null or empty array writes
			// no operator element at all.
			get; set; 
		}
		
		/// <summary>
		/// XmlIgnore keeps this array out of the XML, since it only names the matching Items entry.
		/// For example, if Items[0] is a BinarySpatialOpType and ItemsElementName[0] names Crosses,
		/// it is written as a Crosses element.
		/// </summary>
		[XmlElement("ItemsElementName")]
		[XmlIgnore()]
		public ItemsChoiceType13[] ItemsElementName
		{
			// Replace this array together with Items, so that each index still names its own item.
			get; set; 
		}
	}
}
