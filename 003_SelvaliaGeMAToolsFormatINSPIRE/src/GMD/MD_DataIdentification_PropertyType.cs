/*
 * Points to a data identification, either inline or by reference through uuidref and xlink href.
 * It raises change notifications so that bound views refresh when href or the display title
 * changes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMD
{
	[Serializable]
	[XmlType(Namespace="http://www.isotc211.org/2005/gmd")]
	public class MD_DataIdentification_PropertyType : INotifyPropertyChanged
	{
		private string hrefField;
		
		private string tituloRecursoAssociadoField;
		
		public MD_DataIdentification_Type MD_DataIdentification
		{
			get; set; 
		}
		
		/// <summary>
		/// Written as an attribute in no namespace; setting it raises no PropertyChanged, and
		/// neither do nilReason or MD_DataIdentification.
		/// </summary>
		[XmlAttribute()]
		public string uuidref
		{
			get; set; 
		}
		
		[XmlAttribute(Namespace="http://www.w3.org/1999/xlink", DataType="anyURI")]
		public string href
		{
			get
			{
				return this.hrefField;
			}
			set
			{
				// The event fires on every set, even when the new value equals the old one.
				this.hrefField = value;
				this.NotifyPropertyChanged("href");
			}
		}
		
		[XmlAttribute(Namespace="http://www.isotc211.org/2005/gco")]
		public string nilReason
		{
			get; set; 
		}
		
		/// <summary>
		/// Not in the schema: the title of the linked record, shown in the grid of associated
		/// resources and never written.
		/// </summary>
		[XmlIgnore]
		public string tituloRecursoAssociado
		{
			get
			{
				return this.tituloRecursoAssociadoField;
			}
			set
			{
				this.tituloRecursoAssociadoField = value;
				this.NotifyPropertyChanged("tituloRecursoAssociado");
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void NotifyPropertyChanged(string info)
		{
			// Skips the call when no handler is attached, so setting a property with no listeners
			// does nothing more than store the value.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
	}
}
