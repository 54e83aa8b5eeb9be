/*
 * Legal constraints on a resource. The class extends the general constraints base with repeatable
 * access and use restriction codes and free-text other constraints, and each list is written as
 * sibling elements with no wrapper. Two XmlIgnore shortcuts return the first entry of a list for
 * callers that need a single value, and they are never serialized.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	[XmlRoot("MD_LegalConstraints", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class MD_LegalConstraints_Type : MD_Constraints_Type
	{
		
		[XmlElement("accessConstraints")]
		public ObservableCollection<MD_RestrictionCode_PropertyType> accessConstraints
		{
			get; set; 
		}
		
		[XmlElement("useConstraints")]
		public ObservableCollection<MD_RestrictionCode_PropertyType> useConstraints
		{
			get; set; 
		}
		
		[XmlElement("otherConstraints")]
		public ObservableCollection<Title_PropertyType> otherConstraints
		{
			get; set; 
		}
		
		/// <summary>
		/// Not in the schema: the first otherConstraints and the first useLimitation, or null.
		/// </summary>
		[XmlIgnore]
		public Title_PropertyType otherConstraintsFirst
		{
			// The null check is needed because nothing in this class creates the list;
			// FirstOrDefault then returns null for an empty list.
			get { return otherConstraints == null ? null : otherConstraints.FirstOrDefault(); }
		}
		
		[XmlIgnore]
		public CharacterString_PropertyType useLimitation_First
		{
			// useLimitation is not declared in this class, so it comes from the
			// MD_Constraints_Type base; it gets the same null and empty guard as above.
			get { return useLimitation == null ? null : useLimitation.FirstOrDefault(); }
		}
	}
}
