/*
 * Wraps a unit definition in a property element typed in the gco namespace. The unit is written as
 * a gml BaseUnit, DerivedUnit or ConventionalUnit, chosen by the value's runtime type. It sits
 * alongside the uuidref and nilReason attributes.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gco")]
	public class UnitOfMeasure_PropertyType
	{
		
		/// <summary>
		/// A DerivedUnitType value is written as a gml DerivedUnit element, and reading that
		/// element creates a DerivedUnitType.
		/// </summary>
		[XmlElement("BaseUnit", typeof(BaseUnitType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("DerivedUnit", typeof(DerivedUnitType), Namespace="http://www.opengis.net/gml")]
		[XmlElement("ConventionalUnit", typeof(ConventionalUnitType), Namespace="http://www.opengis.net/gml")]
		public UnitDefinitionType UnitDefinition
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string uuidref
		{
			get; set; 
		}
		
		[XmlAttribute()]
		public string nilReason
		{
			get; set; 
		}
	}
}
