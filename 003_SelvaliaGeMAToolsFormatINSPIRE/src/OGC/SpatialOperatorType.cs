/*
 * Describes one supported spatial operator: an optional name attribute plus a wrapped list of
 * qualified geometry operand names.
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
	public class SpatialOperatorType
	{
		
		[XmlArrayItem("GeometryOperand", IsNullable=false)]
		public XmlQualifiedName[] GeometryOperands
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public SpatialOperatorNameType name
		{
			get; set; 
		}
		
		/// <summary>
		/// The name attribute is written only when this is true. Reading sets it to true when the
		/// attribute is present, so a false value means no name was given.
		/// </summary>
		[XmlIgnore()]
		public bool nameSpecified
		{
			get; set; 
		}
	}
}
