/*
 * Holds the same OGC element names as ItemsChoiceType12 plus FeatureId, GmlObjectId and _Id,
 * written by member name; IncludeInSchema=false keeps it out of exported schemas.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc", IncludeInSchema=false)]
	public enum ItemsChoiceType13
	{
		And,
		BBOX,
		Beyond,
		Contains,
		Crosses,
		DWithin,
		Disjoint,
		Equals,
		/// <summary>
		/// Inserting these shifts every later number: Intersects is 10 here but 8 in
		/// ItemsChoiceType12, so the two enums agree only by name.
		/// </summary>
		FeatureId,
		GmlObjectId,
		Intersects,
		Not,
		Or,
		Overlaps,
		PropertyIsBetween,
		PropertyIsEqualTo,
		PropertyIsGreaterThan,
		PropertyIsGreaterThanOrEqualTo,
		PropertyIsLessThan,
		PropertyIsLessThanOrEqualTo,
		PropertyIsLike,
		PropertyIsNotEqualTo,
		PropertyIsNull,
		Touches,
		Within,
		_Id,
		comparisonOps,
		logicOps,
		spatialOps,
	}
}
