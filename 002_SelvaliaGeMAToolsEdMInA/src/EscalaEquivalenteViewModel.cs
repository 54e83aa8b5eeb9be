/*
 * Adapts an IEscalaEquivalenteModel to the grid view contract, forwarding creation, deletion,
 * counting, property paths and validation to the model. It differs from a plain pass-through in
 * two places. Collection changes both rebind the grid and re-run validation. Editing a cell goes
 * through AtribuiValor, which always writes the edited value to the model's Denominador property
 * and then refreshes the grid and validates again.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
	public class EscalaEquivalenteViewModel : IGrelhaViewModel
	{
		private readonly IEscalaEquivalenteModel _escalaEquivalenteModel;
		public IObjectosXML ObjectosXML {
			get { return _escalaEquivalenteModel.ObjectosXML; }
		}
		public EscalaEquivalenteViewModel(IEscalaEquivalenteModel escalaEquivalenteModel)
		{
			this._escalaEquivalenteModel = escalaEquivalenteModel;
		}

		public object ObtemContexto()
		{
			return _escalaEquivalenteModel.ObtemContexto();
		}

		public IList<object> FiltraBindingSource()
		{
			return _escalaEquivalenteModel.FiltraBindingSource();
		}

		public bool ObjectoExistente()
		{
			return _escalaEquivalenteModel.ObjectoExistente();
		}

		public void Delete()
		{
			_escalaEquivalenteModel.Delete();
		}

		public void CriaObjecto()
		{
			_escalaEquivalenteModel.CriaObjecto();
		}

		public void AdicionaItem()
		{
			_escalaEquivalenteModel.Adiciona();
		}

		public void RemoveItem(string nomeItem, object itemRemover)
		{
			_escalaEquivalenteModel.Remove(itemRemover);
		}

		public int ObtemNumeroElementos()
		{
			return _escalaEquivalenteModel.ObtemNumeroElementos();
		}

		public void AtribuiCollectionChanged(DataGrid grelha)
		{
			// Rebinding before validating means the grid already shows the new list when the
			// checks run. The validation message is discarded here.
			_escalaEquivalenteModel.ObtemCollectionChanged((s, e) => { grelha.ItemsSource = _escalaEquivalenteModel.FiltraBindingSource(); Valida(); });
		}

		public string ObtemPropertyPath()
		{
			return _escalaEquivalenteModel.ObtemPropertyPath();
		}

		public string ObtemPropertyPath(string nomeColuna)
		{
			return _escalaEquivalenteModel.ObtemPropertyPath(nomeColuna);
		}

		public string Valida()
		{
			return _escalaEquivalenteModel.Valida();
		}

		public bool PermiteAdicionar()
		{
			return _escalaEquivalenteModel.PermiteAdicionar();
		}

        public void AtribuiValor(DataGrid grelha, object itemGrelha, string valor)
        {
            // Whichever column was edited, the value is stored under the fixed property name
            // Denominador, and the raw string is handed to the model for conversion.
            _escalaEquivalenteModel.AtribuiValor("Denominador", itemGrelha, valor);
            grelha.ItemsSource = _escalaEquivalenteModel.FiltraBindingSource();
            Valida();
        }
	}
}
