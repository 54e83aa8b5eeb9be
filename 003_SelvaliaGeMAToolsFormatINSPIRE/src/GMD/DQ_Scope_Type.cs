/*
 * Describes the scope of a quality report: its level code, an optional extent and any number of
 * level descriptions, each written as a separate levelDescription element.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("DQ_Scope", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class DQ_Scope_Type : AbstractObject_Type
	{
		public MD_ScopeCode_PropertyType level { get; set; }
		
		public EX_Extent_PropertyType extent { get; set; }
		
		[XmlElement("levelDescription")]
		public ObservableCollection<MD_ScopeDescription_PropertyType> levelDescription { get; set; }
	}
}
