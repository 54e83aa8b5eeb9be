/*
 * Adapts an IGrelhaModel for spatial representation types to the grid view contract. Creation,
 * deletion, adding and removing items, counting, property paths and validation all go directly to
 * the model, and no other state is held. The view model supplies no filtered binding list of its
 * own. Wiring the grid makes each collection change in the model re-run validation without
 * reassigning the grid's items source.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
	public class TipoRepresentacaoEspacial_ViewModel : IGrelhaViewModel
	{
		private readonly IGrelhaModel _tipoRepresentacaoEspacialModel;
		public IObjectosXML ObjectosXML {
			get { return _tipoRepresentacaoEspacialModel.ObjectosXML; }
		}
		public TipoRepresentacaoEspacial_ViewModel(IGrelhaModel tipoRepresentacaoEspacialModel)
		{
			this._tipoRepresentacaoEspacialModel = tipoRepresentacaoEspacialModel;
		}

		public object ObtemContexto()
		{
			return _tipoRepresentacaoEspacialModel.ObtemContexto();
		}

		public IList<object> FiltraBindingSource()
		{
			return null;
		}

		public bool ObjectoExistente()
		{
			return _tipoRepresentacaoEspacialModel.ObjectoExistente();
		}

		public void Delete()
		{
			_tipoRepresentacaoEspacialModel.Delete();
		}

		public void CriaObjecto()
		{
			_tipoRepresentacaoEspacialModel.CriaObjecto();
		}

		public void AdicionaItem()
		{
			_tipoRepresentacaoEspacialModel.Adiciona();
		}

		public void RemoveItem(string nomeItem, object itemRemover)
		{
			_tipoRepresentacaoEspacialModel.Remove(itemRemover);
		}

		public int ObtemNumeroElementos()
		{
			return _tipoRepresentacaoEspacialModel.ObtemNumeroElementos();
		}

		public void AtribuiCollectionChanged(DataGrid grelha)
		{
			// The validation message is discarded, so this handler has an effect only through
			// whatever the model's Valida does.
			_tipoRepresentacaoEspacialModel.ObtemCollectionChanged((_, __) => Valida());
		}

		public string ObtemPropertyPath()
		{
			return _tipoRepresentacaoEspacialModel.ObtemPropertyPath();
		}

		public string ObtemPropertyPath(string nomeColuna)
		{
			return _tipoRepresentacaoEspacialModel.ObtemPropertyPath(nomeColuna);
		}

		public string Valida()
		{
			return _tipoRepresentacaoEspacialModel.Valida();
		}

		public bool PermiteAdicionar()
		{
			return _tipoRepresentacaoEspacialModel.PermiteAdicionar();
		}
    }
}
