/*
 * Adapts an IGrelhaModel to the grid view contract IGrelhaViewModel. Almost every call goes
 * unchanged to the injected model, so the model owns the data, the XML objects and the validation
 * rules. The view model keeps only the model reference and the _apenasLeitura flag given at
 * construction. When the grid is wired up, each collection change in the model re-runs validation
 * rather than rebinding the grid.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
	public class CategoriaTematicaViewModel : IGrelhaViewModel
	{
		private readonly IGrelhaModel _categoriaTematicaModel;
		private readonly bool _apenasLeitura;
		public IObjectosXML ObjectosXML {
			get { return _categoriaTematicaModel.ObjectosXML; }
		}
		public CategoriaTematicaViewModel(IGrelhaModel categoriaTematicaModel, bool apenasLeitura)
		{
			this._categoriaTematicaModel = categoriaTematicaModel;
			_apenasLeitura = apenasLeitura;
		}

		public object ObtemContexto()
		{
			return _categoriaTematicaModel.ObtemContexto();
		}

		public IList<object> FiltraBindingSource()
		{
			return null;
		}

		public bool ObjectoExistente()
		{
			return _categoriaTematicaModel.ObjectoExistente();
		}

		public void Delete()
		{
			_categoriaTematicaModel.Delete();
		}

		public void CriaObjecto()
		{
			_categoriaTematicaModel.CriaObjecto();
		}

		public void AdicionaItem()
		{
			_categoriaTematicaModel.Adiciona();
		}

		public void RemoveItem(string nomeItem, object itemRemover)
		{
			_categoriaTematicaModel.Remove(itemRemover);
		}

		public int ObtemNumeroElementos()
		{
			return _categoriaTematicaModel.ObtemNumeroElementos();
		}

		public void AtribuiCollectionChanged(DataGrid grelha)
		{
			// The handler ignores the sender and event arguments and discards the validation
			// message. A change therefore only re-runs the model's checks and leaves the grid's
			// items source as it is.
			_categoriaTematicaModel.ObtemCollectionChanged((_, __) => Valida());
		}

		public string ObtemPropertyPath()
		{
			return _categoriaTematicaModel.ObtemPropertyPath();
		}

		public string ObtemPropertyPath(string nomeColuna)
		{
			return _categoriaTematicaModel.ObtemPropertyPath(nomeColuna);
		}

		public string Valida()
		{
			return _categoriaTematicaModel.Valida();
		}

		public bool PermiteAdicionar()
		{
			return _categoriaTematicaModel.PermiteAdicionar();
		}
    }
}
