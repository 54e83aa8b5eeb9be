/*
 * A geographic extent named by an identifier rather than by coordinates; its single
 * geographicIdentifier element holds an MD_Identifier_PropertyType.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("EX_GeographicDescription", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class EX_GeographicDescription_Type : AbstractEX_GeographicExtent_Type
	{
		public MD_Identifier_PropertyType geographicIdentifier { get; set; }
	}
}
