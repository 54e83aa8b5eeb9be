/*
 * Gives the gmd MD_ServiceIdentification element and XML type name to a class that adds no
 * members. Everything it reads or writes comes from AbstractMD_Identification_Type.
 */
using System;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType("MD_ServiceIdentification", Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_ServiceIdentification", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_ServiceIdentification_Type : AbstractMD_Identification_Type
	{
	}
}
