/*
 * Holds the list of function names. It has no XmlElement attribute, so the serializer writes a
 * child element named after the property, FunctionNames.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.OGC
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable()]
	[XmlType(Namespace="http://www.opengis.net/ogc")]
	public class FunctionsType
	{
		
		private FunctionNamesType functionNamesField;
		
		public FunctionNamesType FunctionNames
		{
			get
			{
				return this.functionNamesField;
			}
			set
			{
				this.functionNamesField = value;
			}
		}
	}
}
