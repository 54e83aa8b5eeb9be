/*
 * Adapts an IGrelhaModel of associated resources to the grid view contract and offers one extra
 * context button that fills a row's link and title. Most members forward to the model, and removal
 * acts only when the item name is RecursoAssociado. The button opens a
 * Controlo_EscolhaRecursoAssociado dialog with this view model. It then reads the identifier and
 * title held in the two public result fields and builds a record URL from an application setting.
 * Finally it writes both values to the selected row through the model's IAdditionalContextModel
 * interface.
 */
using System;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Controls;
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class RecursoAssociadoViewModel : IGrelhaViewModel, IContextoAdicional_ViewModel
    {
        private readonly IGrelhaModel _recursoAssociadoModel;
        public IObjectosXML ObjectosXML {
            get { return _recursoAssociadoModel.ObjectosXML; }
        }

        /// <summary>
        /// These are read by the button handler once the dialog returns true. Both start empty, and
        /// nothing in this class writes them.
        /// </summary>
        public string resultado_FileIdentifier = string.Empty;
        public string resultado_ResourceTitle = string.Empty;

        public RecursoAssociadoViewModel(IGrelhaModel recursoAssociadoModel)
        {
            _recursoAssociadoModel = recursoAssociadoModel;
        }

        public object ObtemContexto()
        {
            return _recursoAssociadoModel.ObtemContexto();
        }

        public IList<object> FiltraBindingSource()
        {
            return null;
        }

        public bool ObjectoExistente()
        {
            return _recursoAssociadoModel.ObjectoExistente();
        }

        public void Delete()
        {
            _recursoAssociadoModel.Delete();
        }

        public void CriaObjecto()
        {
            _recursoAssociadoModel.CriaObjecto();
        }

        public void AdicionaItem()
        {
            _recursoAssociadoModel.Adiciona();
        }

        public void RemoveItem(string nomeItem, object itemRemover)
        {
            // Any other item name falls through the switch and removes nothing.
            switch (nomeItem) {
                case "RecursoAssociado":
                    _recursoAssociadoModel.Remove(itemRemover);
                    break;
            }
        }

        public int ObtemNumeroElementos()
        {
            return _recursoAssociadoModel.ObtemNumeroElementos();
        }

        public void AtribuiCollectionChanged(DataGrid grelha)
        {
        }

        public string ObtemPropertyPath()
        {
            return _recursoAssociadoModel.ObtemPropertyPath();
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            return _recursoAssociadoModel.ObtemPropertyPath(nomeColuna);
        }

        public string Valida()
        {
            return _recursoAssociadoModel.Valida();
        }


        public bool PermiteAdicionar()
        {
            return _recursoAssociadoModel.PermiteAdicionar();
        }


        public List<Button> ObtemComandosContextoExtra(object objecto)
        {
            // Models without IAdditionalContextModel get no extra buttons, since the button writes
            // only through that interface.
            var additionalModel = _recursoAssociadoModel as IAdditionalContextModel;
            if (additionalModel == null)
                return new List<Button>(0);

            var tooltip = new ToolTip
            {
                Content = "Permite introduzir a referência de um metadado de Conjunto de Dados Geográficos existente no Sistema de Metadados dos Açores"
            };
            ToolTipService.SetShowDuration(tooltip, 30000);

            var btn = new Button
            {
                Content = "Preenchimento do identificador de metadados",
                ToolTip = tooltip
            };
            btn.Click += (s, e) =>
            {
                DataGrid grelha = objecto as DataGrid;

                if (grelha.SelectedItem == null)
                    System.Windows.MessageBox.Show("Deverá selecionar previamente uma linha da grelha.");

                else
                {
                    var janela = new Controlo_EscolhaRecursoAssociado(this);
                    var resultado = janela.ShowDialog();
                    // A null or false dialog result, as on cancel, leaves the row unchanged.
                    if (resultado.HasValue && resultado.Value)
                    {
                        string href;
                        try 
                        {
                            // The setting is a format string whose {0} receives the file
                            // identifier. A missing setting, a bad format or an invalid URI
                            // throws, and the href falls back to empty.
                            Uri uriResult = new Uri(string.Format(System.Configuration.ConfigurationManager.AppSettings["GetRecordById_Url"], resultado_FileIdentifier));
                            href = uriResult.AbsoluteUri; 
                        }
                        catch { 
                            href = string.Empty; }
                       
                        // The link and title are written even when the href fell back to empty.
                        additionalModel.SetValue("href", grelha.SelectedItem, href);
                        additionalModel.SetValue("tituloRecursoAssociado", grelha.SelectedItem, resultado_ResourceTitle);
                    }
                }
            };

            return new List<Button>(new Button[] { btn });
        }
    }
}
