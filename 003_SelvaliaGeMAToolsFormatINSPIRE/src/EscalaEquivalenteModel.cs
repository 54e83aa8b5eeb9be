/*
 * Edits equivalent scales, which are held as representative-fraction entries among the spatial
 * resolutions of the metadata's data identification. They are shown as grid rows with a single
 * denominator column. FiltraBindingSource selects the resolutions whose item is an
 * MD_RepresentativeFraction_PropertyType, ObtemPropertyPath(nomeColuna) gives the column's binding
 * path, and AtribuiValor stores the edited text. CriaObjecto must run before Adiciona, which
 * appends a fraction with a denominator of "0". The same collection also holds distance entries,
 * so counting, filtering and deleting touch only scale entries, while change handlers see all
 * entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
	public class EscalaEquivalenteModel : IEscalaEquivalenteModel
	{
		private readonly IObjectosXML _objectosXML;

		public IObjectosXML ObjectosXML {
			get { return _objectosXML; }
		}
		 
		public MD_Metadata_Type _MD_Metadata {
			get {
				return _objectosXML.Metadados as MD_Metadata_Type;
			}
		}
		public EscalaEquivalenteModel(IObjectosXML objectosXML)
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
			// Counts only scale entries, not every spatial resolution.
			return FiltraBindingSource().Count;
		}
		
		public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
		{
			// The handler fires on any change to the spatial resolutions, including distance
			// entries.
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.CollectionChanged += trataCollectionChanged;
		}

		public List<object> FiltraBindingSource()
		{
			var dataIdent = ObtemContexto() as MD_DataIdentification_Type;
			// An entry matches on the exact runtime type of Item and on a non-null
			// EquivalentScale. The result is a new list, separate from the metadata.
			return dataIdent.spatialResolution
					.Where(b => b.MD_Resolution != null && b.MD_Resolution.Item.GetType() == typeof(MD_RepresentativeFraction_PropertyType) && b.MD_Resolution.EquivalentScale != null)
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
				case "Denominador":
					return "MD_Resolution.EquivalentScale.MD_RepresentativeFraction.denominator.Integer";
				default:
					return string.Empty;
			 }
		}
		
		public void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
		{
			switch (nomeColuna) {
				// The denominator is stored as text without any check; Valida is where non-integer
				// text is caught.
				case "Denominador":
					(((objectoSeleccionado as MD_Resolution_PropertyType).MD_Resolution.Item) as MD_RepresentativeFraction_PropertyType).MD_RepresentativeFraction.denominator.Integer = valorAtribuir.ToString();
					break;
			 }
		}
		
		public bool ObjectoExistente()
		{
			// Any exception raised while filtering is reported as false instead of being thrown.
			try {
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
			// The spatialResolution collection is created only when it is null, so existing
			// resolutions are kept.
			_MD_Metadata.Cria_DataIdentification();
			
			if(_MD_Metadata.Obtem_DataIdentification().spatialResolution == null)
			{
				_MD_Metadata.Obtem_DataIdentification().spatialResolution = new ObservableCollection<MD_Resolution_PropertyType>();
			}
		}

		public object Adiciona()
		{
			if (!PermiteAdicionar()) return null;
			
			// The denominator is held as the string "0", not as a number.
			var novaEscalaEquivalente = new MD_Resolution_PropertyType()
			{
				MD_Resolution = new MD_Resolution_Type()
				{
					Item = new MD_RepresentativeFraction_PropertyType()
					{
						MD_RepresentativeFraction = new MD_RepresentativeFraction_Type()
						{
							denominator = new Format.INSPIRE.GCO.Integer_PropertyType()
							{
								Integer = "0"
							}
						}
					}
				}
			};
			
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.Add(novaEscalaEquivalente);
			return novaEscalaEquivalente;			
		}

		public void Remove(object elementoRemover)
		{
			// Removes by reference. An argument of another type becomes null through the as cast.
			_MD_Metadata.Obtem_DataIdentification().spatialResolution.Remove(elementoRemover as MD_Resolution_PropertyType);
		}

		public string Valida(){
			// erros counts entries that lack a fraction or denominator, or whose text int.TryParse
			// rejects, such as "1:500" or "abc". One error gives the singular message and more
			// give the plural message.
			int erros = 0;
			if(ObjectoExistente())
			{
				var bf = FiltraBindingSource().Cast<MD_Resolution_PropertyType>();
				foreach (var rs in bf) {
					var i = rs.MD_Resolution.Item as MD_RepresentativeFraction_PropertyType;
					if (i == null || i.MD_RepresentativeFraction == null || i.MD_RepresentativeFraction.denominator == null)
					{ erros++; continue; }
					var val = 0;
					if (! int.TryParse(i.MD_RepresentativeFraction.denominator.Integer, out val) || val < -1)
					{ erros++; continue; }
				 }
			}
			
			if (erros == 0) return string.Empty;
			if (erros == 1) return ValidationStrings.InvalidNotPositiveIntegerValue;
			return ValidationStrings.InvalidNotPositiveIntegerValues;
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
