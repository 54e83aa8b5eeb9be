/*
 * Extends Title_PropertyType with an optional PT_FreeText child element. The child is stored in a
 * backing field so that its setter can raise PropertyChanged. Assigning PT_FreeText is the only
 * path in this class that raises the event.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[System.Diagnostics.DebuggerStepThrough()]
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class PT_FreeText_PropertyType : Title_PropertyType
	{
		/// <summary>
		/// Backing field for the PT_FreeText property; kept explicit because the setter raises an
		/// event after storing the value.
		/// </summary>
		private PT_FreeText_Type pT_FreeTextField;
		
		[XmlElement(Namespace="http://www.isotc211.org/2005/gmd")]
		public PT_FreeText_Type PT_FreeText
		{
			get
			{
				return this.pT_FreeTextField;
			}
			set
			{
				this.pT_FreeTextField = value;
				// The event is raised after the field is stored, so handlers that read PT_FreeText
				// see the new value. It is raised even when the new value equals the old one.
				this.NotifyPropertyChanged("PT_FreeText");
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void NotifyPropertyChanged(string info)
		{
			// The null check avoids a NullReferenceException when no handler is subscribed.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
	}
}
