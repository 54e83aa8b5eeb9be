/*
 * Edits the distance entries among the spatial resolutions of the metadata's data identification,
 * shown as grid rows with a value column and a unit column. FiltraBindingSource picks the
 * resolutions whose item is a Distance_PropertyType. ObtemPropertyPath(nomeColuna) maps each
 * column to its path inside such a row, and AtribuiValor writes an edited cell back. CriaObjecto
 * must run before Adiciona, which appends a zero distance in metres. The equivalent-scale model
 * works on the same spatialResolution collection, so each model filters for its own kind of entry,
 * but change events fire for both kinds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class DistanciaModel : IDistanciaModel
	{
		/// <summary>
		/// This is the metre unit reference given to each new distance; Valida treats any other
		/// unit as invalid.
		/// </summary>
		public const string ML_gmxUom_m = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/uom/ML_gmxUom.xml#m";
		private readonly IObjectosXML _objectosXML;

		public IObjectosXML ObjectosXML {
			get { return _objectosXML; }
		 }
		 
		public MD_Metadata_Type _MD_Metadata {
			get {
				return _objectosXML.Metadados as MD_Metadata_Type;
			 }
		 }
		public DistanciaModel(IObjectosXML objectosXML)
		{
			_objectosXML = objectosXML;
		}

		public object ObtemContexto()
		{
			// Returns the identification object, which FiltraBindingSource then casts to
			// MD_DataIdentification_Type.
			return _MD_Metadata.Obtem_Identification();
		}
		
		public int ObtemNumeroElementos()
		{
			// Counts only distance entries, not every spatial resolution.
			return FiltraBindingSource().Count;
		}
		
		public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
		{
			// The handler fires on any change to the spatial resolutions, including scale entries.
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.CollectionChanged += trataCollectionChanged;
		}

		public List<object> FiltraBindingSource()
		{
			var dataIdent = ObtemContexto() as MD_DataIdentification_Type;
			// An entry matches on the exact runtime type of Item and on a non-null Distance. The
			// result is a new list, so changing the list leaves the metadata untouched.
			return dataIdent.spatialResolution
					.Where(b => b.MD_Resolution != null && b.MD_Resolution.Item.GetType() == typeof(Distance_PropertyType) && b.MD_Resolution.Distance != null)
					.Cast<object>().ToList();
		}
		
		public string ObtemPropertyPath()
		{
			return "spatialResolution";
		}
		
		public string ObtemPropertyPath(string nomeColuna)
		{
			// A column name that is not listed gives an empty path.
			switch (nomeColuna) {
				case "Valor":
					return "MD_Resolution.Distance.Distance.Value";
				case "UnidadeMedida":
					return "MD_Resolution.Distance.Distance.uom";
				default:
					return string.Empty;
			 }
		}
		
		public void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
		{
			switch (nomeColuna) {
				case "Valor":
					var distVal = ((objectoSeleccionado as MD_Resolution_PropertyType).MD_Resolution.Item as Distance_PropertyType);
					// double.Parse uses the current culture, so "1,5" is read differently
					// depending on the locale. Text that cannot be parsed throws FormatException
					// and leaves the value unchanged.
					distVal.Distance.Value = double.Parse(valorAtribuir.ToString());
					break;
				// The unit text is stored exactly as given; it is checked only later, in Valida.
				case "UnidadeMedida":
					((objectoSeleccionado as MD_Resolution_PropertyType).MD_Resolution.Item as Distance_PropertyType).Distance.uom = valorAtribuir.ToString();
					break;
			 }
		}
		
		public bool ObjectoExistente()
		{
			try {
				// Any exception raised while filtering is reported as false instead of being
				// thrown.
				if(_MD_Metadata != null && _MD_Metadata.Obtem_DataIdentification() != null && _MD_Metadata.Obtem_DataIdentification().spatialResolution != null)
				{
					var bf = FiltraBindingSource();
					return bf != null && bf.Count > 0;
				}
				return false;
			 } catch {
				return false;
			 }
		}
		
		public void CriaObjecto()
		{
			_MD_Metadata.Cria_DataIdentification();
			
			if(_MD_Metadata.Obtem_DataIdentification().spatialResolution == null)
			{
				_MD_Metadata.Obtem_DataIdentification().spatialResolution = new ObservableCollection<MD_Resolution_PropertyType>();
			}
		}

		public object Adiciona()
		{
			if (!PermiteAdicionar()) return null;
			
			// The new entry is complete, with the metre unit and a value of 0, so it passes Valida
			// until it is edited.
			var novaDistancia = new MD_Resolution_PropertyType()
			{
				MD_Resolution = new MD_Resolution_Type()
				{
					Item = new Distance_PropertyType()
					{
						Distance = new LengthType()
						{
							uom = ML_gmxUom_m,
							Value = 0.0
						}
					}
				}
			};
			
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.Add(novaDistancia);
			return novaDistancia;			
		}

		public void Remove(object elementoRemover)
		{
			// Removes by reference. An argument of another type becomes null through the as cast.
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.Remove(elementoRemover as MD_Resolution_PropertyType);
		}
		
		public string Valida()
		{
			// r counts distances that are missing, NaN, negative or infinite. For example, values
			// -1 and NaN give r = 2 and the plural message, while a value of 0 passes.
			var r = 0;
			if(ObjectoExistente())
			{
				var bf = FiltraBindingSource().Cast<MD_Resolution_PropertyType>();
				foreach (var rs in bf) {
					var i = rs.MD_Resolution.Item as Distance_PropertyType;
					if (i == null || i.Distance == null)
					{ r++; continue; }
					// A unit other than metres returns the rebuild message at once, whatever the
					// other entries hold.
					if (i.Distance.uom != ML_gmxUom_m) return ValidationStrings.InvalidValueNeedsRebuild;
					if (Double.IsNaN(i.Distance.Value) || i.Distance.Value < 0 || Double.IsInfinity(i.Distance.Value))
					{ r++; continue; }
				 }
			}
			
			if (r == 0) return string.Empty;
			if (r == 1) return ValidationStrings.InvalidNotPositiveNumberValue;
			return ValidationStrings.InvalidNotPositiveNumberValues;
		}

		public void Delete()
		{
			if(ObjectoExistente()) {
				// The loop runs over a separate list from FiltraBindingSource, so removing entries
				// from the collection during the loop is allowed.
				var rem = FiltraBindingSource();
				foreach (var r in rem) {
					Remove(r);
				 }
			}
		}
		
		public bool PermiteAdicionar()
		{
			return true;
		}
	}
}
