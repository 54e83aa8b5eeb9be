/*
 * Adapts an IIdentificadorUnicoRecursoModel to the grid view contract and also supplies extra
 * context buttons that fill the Codigo column automatically. Most members forward straight to the
 * model, and collection changes rebind the grid's items source from the model's filtered list. The
 * two buttons act on the rows selected in the grid passed to ObtemComandosContextoExtra and
 * generate a fresh GUID per row. One button writes the GUID bare; the other adds a fixed web
 * address prefix whose path segment depends on the resource type. The prefixed variant also
 * creates the file identifier object and stores the same GUID there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;
namespace Selvalia.GeMA.Tools.EdMInA {
    public class IdentificadorUnicoRecurso_ViewModel : IGrelhaViewModel, IContextoAdicional_ViewModel {
        /// <summary>
        /// Protected, so derived view models can also use the model directly.
        /// </summary>
        protected IIdentificadorUnicoRecursoModel _identificadorUnicoRecursoModel;
        public IObjectosXML ObjectosXML {
            get { return _identificadorUnicoRecursoModel.ObjectosXML; }
        }
        public IdentificadorUnicoRecurso_ViewModel(IIdentificadorUnicoRecursoModel identificadorUnicoRecursoModel) {
            this._identificadorUnicoRecursoModel = identificadorUnicoRecursoModel;
        }
        public object ObtemContexto() {
            return _identificadorUnicoRecursoModel.ObtemContexto();
        }
        public IList<object> FiltraBindingSource() {
            return _identificadorUnicoRecursoModel.FiltraBindingSource();
        }
        public bool ObjectoExistente() {
            return _identificadorUnicoRecursoModel.ObjectoExistente();
        }
        public void Delete() {
            _identificadorUnicoRecursoModel.Delete();
        }
        public void CriaObjecto() {
            _identificadorUnicoRecursoModel.CriaObjecto();
        }
        public void AdicionaItem() {
            _identificadorUnicoRecursoModel.Adiciona();
        }
        public void RemoveItem(string nomeItem, object itemRemover) {
            _identificadorUnicoRecursoModel.Remove(itemRemover);
        }
        public int ObtemNumeroElementos() {
            return _identificadorUnicoRecursoModel.ObtemNumeroElementos();
        }

        public void AtribuiCollectionChanged(DataGrid grelha) {
            _identificadorUnicoRecursoModel.ObtemCollectionChanged((_, __) => grelha.ItemsSource = _identificadorUnicoRecursoModel.FiltraBindingSource());
        }
        public string ObtemPropertyPath() {
            return _identificadorUnicoRecursoModel.ObtemPropertyPath();
        }
        public string ObtemPropertyPath(string nomeColuna) {
            return _identificadorUnicoRecursoModel.ObtemPropertyPath(nomeColuna);
        }
        public string Valida() {
            return _identificadorUnicoRecursoModel.Valida();
        }

        public void AtribuiValorAutomatico(object itemSeleccionado) {
            // Each call draws a new GUID, so selecting three rows gives three different codes.
            _identificadorUnicoRecursoModel.AtribuiValor("Codigo", itemSeleccionado, Guid.NewGuid().ToString());
        }
        public void AtribuiValorAutomaticoIgeo(object itemSeleccionado) {
            // A resource type of exactly "service" selects "sdg"; any other value, including null,
            // selects "cdg".
            string tipoRecursoCodigo = ObjectosXML.Obtem_TipoRecurso() == "service" ? "sdg" : "cdg";
            string guid = Guid.NewGuid().ToString();
            _identificadorUnicoRecursoModel.AtribuiValor("Codigo", itemSeleccionado, "http://id.igeo.pt/" + tipoRecursoCodigo + "/" + guid);

            // The file identifier object is created before its value is set, and it receives the
            // bare GUID without the prefix. With several rows selected, this runs once per row, so
            // the object is given each row's GUID in turn.
            ObjectosXML.Obtem_IdentificadorFicheiroModel().CriaObjecto();
            ObjectosXML.Obtem_IdentificadorFicheiroModel().AtribuiValor(guid);
        }

        public List<Button> ObtemComandosContextoExtra(object objecto) {
            List<Button> buttons = new List<Button>();

            var tooltip = new ToolTip {
                Content = "Preencher valor automático na coluna 'Código'"
            };
            // Show duration is in milliseconds, so the tooltip stays visible for 30 seconds.
            ToolTipService.SetShowDuration(tooltip, 30000);

            var btn = new Button {
                Content = "Gerar UUID com prefixo \"http://id.igeo.pt/\"",
                ToolTip = tooltip,
                Margin = new System.Windows.Thickness(2, 4, 2, 4)
            };
            btn.Click += (s, e) => {
                // The selection is read when the button is clicked, not when the buttons are
                // built, so it reflects the rows chosen at that moment.
                DataGrid grelha = objecto as DataGrid;

                // With no row selected, the user gets a message and nothing is written.
                if ((grelha.SelectedItems == null) || grelha.SelectedItems.Count == 0)
                    System.Windows.MessageBox.Show("Deverá seleccionar previamente uma ou mais linha(s) da grelha.");
                else {
                    foreach (var item in grelha.SelectedItems)
                    {
                    AtribuiValorAutomaticoIgeo(item);
                    }
                    }
            };
            buttons.Add(btn);

            var tooltip2 = new ToolTip {
                Content = "Preencher valor automático na coluna 'Código'"
            };
            ToolTipService.SetShowDuration(tooltip2, 30000);

            var btn2 = new Button {
                Content = "Gerar UUID",
                ToolTip = tooltip2,
            };
            // Follows the same flow as the first button, but the codes get no prefix and the file
            // identifier is not touched.
            btn2.Click += (s, e) => {
                DataGrid grelha = objecto as DataGrid;

                if ((grelha.SelectedItems == null) || grelha.SelectedItems.Count == 0)
                    System.Windows.MessageBox.Show("Deverá seleccionar previamente uma ou mais linha(s) da grelha.");
                else {
                    foreach (var item in grelha.SelectedItems) {
                    AtribuiValorAutomatico(item);
                }
                }
            };
            buttons.Add(btn2);

            return buttons;
        }

        public bool PermiteAdicionar() {
            return _identificadorUnicoRecursoModel.PermiteAdicionar();
        }
    }
}
