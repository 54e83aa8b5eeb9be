/*
 * Lists spatial filter capabilities. It has two wrapped arrays: GeometryOperands holds qualified
 * names, each written as a GeometryOperand element, and SpatialOperators holds SpatialOperator
 * entries.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class Spatial_CapabilitiesType
	{
		
		[XmlArrayItem("GeometryOperand", IsNullable=false)]
		public XmlQualifiedName[] GeometryOperands
		{
			get; set; 
		}
		
		[XmlArrayItem("SpatialOperator", IsNullable=false)]
		public SpatialOperatorType[] SpatialOperators
		{
			get; set; 
		}
	}
}
