/*
 * Pairs a date with its date-type code, and can also be used as the CI_Date root. Either member is
 * left out of the XML when it is null.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("CI_Date", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CI_Date_Type : AbstractObject_Type
	{
		public Date_PropertyType date { get; set; }
		
		public CI_DateTypeCode_PropertyType dateType { get; set; }
	}
}
