/*
 * Maps the ogc comparison that holds a list of expressions and a matchCase flag. Its root element
 * is PropertyIsEqualTo. Other comparison names reuse this class through the element choices in
 * BinaryLogicOpType.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlRoot("PropertyIsEqualTo", Namespace="http://www.opengis.net/ogc", IsNullable=false)]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class BinaryComparisonOpType : ComparisonOpsType
	{
		
		/// <summary>
		/// Sets matchCase to true so that its starting value agrees with DefaultValue(true) below.
		/// </summary>
		public BinaryComparisonOpType()
		{
			this.matchCase = true;
		}
		
		[XmlElement("PropertyName", typeof(PropertyNameType))]
		[XmlElement("Function", typeof(FunctionType))]
		[XmlElement("Literal", typeof(LiteralType))]
		public ExpressionType[] expression
		{
			get; set; 
		}
		
		/// <summary>
		/// When matchCase is true the serializer omits the attribute. When a document lacks the
		/// attribute, reading leaves the true set by the constructor; only matchCase="false"
		/// changes it.
		/// </summary>
		[XmlAttribute()]
		[DefaultValue(true)]
		public bool matchCase
		{
			get; set; 
		}
	}
}
