/*
 * Adapts an ILocalizacaoGeograficaModel to the geographic-extent view contract, forwarding every
 * call to the model and keeping only that reference. Besides the usual grid operations, it reads
 * and writes the four bounding limits of a selected row as decimals, in west, east, south, north
 * order. When the grid is wired up, each collection change in the model reassigns the grid's items
 * source from the model's filtered list.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Microsoft.Win32;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA {
    public class LocalizacaoGeograficaViewModel : ILocalizacaoGeograficaViewModel {
        private readonly ILocalizacaoGeograficaModel _localizacaoGeograficaModel;
        public IObjectosXML ObjectosXML {
            get { return _localizacaoGeograficaModel.ObjectosXML; }
        }

        public LocalizacaoGeograficaViewModel(ILocalizacaoGeograficaModel localizacaoGeograficaModel) {
            _localizacaoGeograficaModel = localizacaoGeograficaModel;
        }

        public object ObtemContexto() {
            return _localizacaoGeograficaModel.ObtemContexto();
        }

        public IList<object> FiltraBindingSource() {
            return _localizacaoGeograficaModel.FiltraBindingSource();
        }

        public bool ObjectoExistente() {
            return _localizacaoGeograficaModel.ObjectoExistente();
        }

        public void Delete() {
            _localizacaoGeograficaModel.Delete();
        }

        public void CriaObjecto() {
            _localizacaoGeograficaModel.CriaObjecto();
        }

        public void AdicionaItem() {
            _localizacaoGeograficaModel.Adiciona();
        }

        public void RemoveItem(string nomeItem, object itemRemover) {
            _localizacaoGeograficaModel.Remove(itemRemover);
        }

        public int ObtemNumeroElementos() {
            return _localizacaoGeograficaModel.ObtemNumeroElementos();
        }

        /// <summary>
        /// The four limits come back through out parameters that the model fills. Callers and the
        /// model must agree on the order west, east, south, north.
        /// </summary>
        public void GetValues(object selectedObject, out decimal westLimit, out decimal eastLimit, out decimal southLimit, out decimal northLimit) {
            _localizacaoGeograficaModel.GetValues(selectedObject, out westLimit, out eastLimit, out southLimit, out northLimit);
        }

        public void AtribuiCollectionChanged(DataGrid grelha) {
            // The sender and event arguments are ignored; every change rebinds the whole list
            // rather than updating a single row.
            _localizacaoGeograficaModel.ObtemCollectionChanged((_, __) => grelha.ItemsSource = _localizacaoGeograficaModel.FiltraBindingSource());
        }

        public string ObtemPropertyPath() {
            return _localizacaoGeograficaModel.ObtemPropertyPath();
        }

        public string Valida() {
            return _localizacaoGeograficaModel.Valida();
        }

        public string ObtemPropertyPath(string nomeColuna) {
            return _localizacaoGeograficaModel.ObtemPropertyPath(nomeColuna);
        }

        public bool PermiteAdicionar() {
            return _localizacaoGeograficaModel.PermiteAdicionar();
        }

        /// <summary>
        /// The parameter order mirrors GetValues, so values read there can be passed back unchanged
        /// after editing.
        /// </summary>
        public void AtribuiValor(object itemSeleccionado, decimal limiteOeste, decimal limiteEste, decimal limiteSul, decimal limiteNorte) {
            _localizacaoGeograficaModel.AtribuiValor(itemSeleccionado, limiteOeste, limiteEste, limiteSul, limiteNorte);
        }
    }
}
