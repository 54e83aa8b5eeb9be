/*
 * Maps the ogc And element, which also serves as Or because the Or choice uses this same class.
 * Its children can be any mix of logic, comparison and spatial operators. It keeps two parallel
 * arrays: the operators, and the element name chosen for each. XmlSerializer needs the names array
 * because several element names share one class.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlRoot("And", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class BinaryLogicOpType : LogicOpsType
	{
		
		/// <summary>
		/// Several names map to one type. For example, six comparison names all map to
		/// BinaryComparisonOpType. XmlChoiceIdentifier therefore makes the serializer take the name
		/// for Items[i] from ItemsElementName[i]. Both arrays must have the same length and the
		/// same order. For example, Items = [comparison, box] with names [the PropertyIsLessThan
		/// value, the BBOX value] writes a PropertyIsLessThan element and then a BBOX element.
		/// </summary>
		[XmlElement("And", typeof(BinaryLogicOpType))]
		[XmlElement("BBOX", typeof(BBOXType))]
		[XmlElement("Beyond", typeof(DistanceBufferType))]
		[XmlElement("Contains", typeof(BinarySpatialOpType))]
		[XmlElement("Crosses", typeof(BinarySpatialOpType))]
		[XmlElement("DWithin", typeof(DistanceBufferType))]
		[XmlElement("Disjoint", typeof(BinarySpatialOpType))]
		[XmlElement("Equals", typeof(BinarySpatialOpType))]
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
		[XmlElement("comparisonOps", typeof(ComparisonOpsType))]
		[XmlElement("logicOps", typeof(LogicOpsType))]
		[XmlElement("spatialOps", typeof(SpatialOpsType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items
		{
			get; set; 
		}
		
		/// <summary>
		/// Marked XmlIgnore so it is never written as an element of its own. It is only read as the
		/// choice identifier for Items and is filled in on reading.
		/// </summary>
		[XmlElement("ItemsElementName")]
		[XmlIgnore()]
		public ItemsChoiceType12[] ItemsElementName
		{
			get; set; 
		}
	}
}
