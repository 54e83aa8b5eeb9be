/*
 * Adapts an IDataPublicacaoModel to the grid view contract, passing data access, creation,
 * deletion and property paths straight to the model. This class adds two behaviours. When the grid
 * is wired up, each collection change in the model reassigns the grid's items source from the
 * model's filtered list. Validation first rejects an empty collection before asking the model for
 * its own checks.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA {
    public class DataPublicacaoViewModel : IGrelhaViewModel {
        private IDataPublicacaoModel _dataPublicacaoModel;
        public IObjectosXML ObjectosXML {
            get { return _dataPublicacaoModel.ObjectosXML; }
        }

        public DataPublicacaoViewModel(IDataPublicacaoModel dataPublicacaoModel) {
            this._dataPublicacaoModel = dataPublicacaoModel;
        }

        public object ObtemContexto() {
            return _dataPublicacaoModel.ObtemContexto();
        }

        public IList<object> FiltraBindingSource() {
            return _dataPublicacaoModel.FiltraBindingSource();
        }

        public bool ObjectoExistente() {
            return _dataPublicacaoModel.ObjectoExistente();
        }

        public void Delete() {
            _dataPublicacaoModel.Delete();
        }

        public void CriaObjecto() {
            _dataPublicacaoModel.CriaObjecto();
        }

        public void AdicionaItem() {
            _dataPublicacaoModel.Adiciona();
        }

        public void RemoveItem(string nomeItem, object itemRemover) {
            _dataPublicacaoModel.Remove(itemRemover);
        }

        public int ObtemNumeroElementos() {
            return _dataPublicacaoModel.ObtemNumeroElementos();
        }

        public void AtribuiCollectionChanged(DataGrid grelha) {
            // Reassigning the whole items source on every change keeps the grid showing the
            // model's current filtered list. The sender and event arguments are not used.
            _dataPublicacaoModel.ObtemCollectionChanged((s, e) => grelha.ItemsSource = _dataPublicacaoModel.FiltraBindingSource());
        }

        public string ObtemPropertyPath() {
            return _dataPublicacaoModel.ObtemPropertyPath();
        }

        public string ObtemPropertyPath(string nomeColuna) {
            return _dataPublicacaoModel.ObtemPropertyPath(nomeColuna);
        }

        public string Valida() {
            // A count of zero fails here with a fixed message, so the model's own validation runs
            // only when at least one entry exists.
            if (_dataPublicacaoModel.ObtemNumeroElementos() == 0)
            {
                return "Deverá introduzir no mínimo uma DataPublicacao, ou remover o elemento.";
            }
            else
            {
                return _dataPublicacaoModel.Valida();
            }
        }

        public bool PermiteAdicionar() {
            return _dataPublicacaoModel.PermiteAdicionar();
        }
    }
}
