/*
 * Adapts an IDataUltimaRevisaoModel to the date-choice view contract IEscolhaDataViewModel; every
 * member forwards directly to the model, and no state is kept beyond that reference. Unlike the
 * grid view models, the binding source is returned as a single object rather than a list, and
 * removal takes only the item. A value is set from a string through AtribuiValor, whose boolean
 * result comes from the model.
 */
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA {
    public class DataUltimaRevisaoViewModel : IEscolhaDataViewModel {
        private IDataUltimaRevisaoModel _dataUltimaRevisaoModel;
        public IObjectosXML ObjectosXML {
            get { return _dataUltimaRevisaoModel.ObjectosXML; }
        }

        public DataUltimaRevisaoViewModel(IDataUltimaRevisaoModel dataUltimaRevisaoModel) {
            this._dataUltimaRevisaoModel = dataUltimaRevisaoModel;
        }

        public object ObtemContexto() {
            return _dataUltimaRevisaoModel.ObtemContexto();
        }

        public object FiltraBindingSource() {
            return _dataUltimaRevisaoModel.FiltraBindingSource();
        }

        public bool ObjectoExistente() {
            return _dataUltimaRevisaoModel.ObjectoExistente();
        }

        public void CriaObjecto() {
            _dataUltimaRevisaoModel.CriaObjecto();
        }

        public void AdicionaItem() {
            _dataUltimaRevisaoModel.Adiciona();
        }

        public void RemoveItem(object itemRemover) {
            _dataUltimaRevisaoModel.Remove(itemRemover);
        }

        public string ObtemPropertyPath() {
            return _dataUltimaRevisaoModel.ObtemPropertyPath();
        }

        public string Valida() {
            return _dataUltimaRevisaoModel.Valida();
        }

        public void Delete() {
            _dataUltimaRevisaoModel.Delete();
        }

        /// <summary>
        /// The string is passed on unparsed, so any conversion or check, and the meaning of the
        /// returned flag, is decided by the model.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir) {
            return _dataUltimaRevisaoModel.AtribuiValor(valorAtribuir);
        }
    }
}
