/*
 * Property wrapper that XmlSerializer uses to nest one MD_GeometricObjects_Type element inside its
 * gmd property element.
 */
using System;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_GeometricObjects_PropertyType
	{
		
		public MD_GeometricObjects_Type MD_GeometricObjects
		{
			get; set; 
		}
	}
}
