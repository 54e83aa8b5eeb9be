/*
 * Lets the user pick one metadata element and edit it across many metadata files at once. Choosing
 * an element rebuilds the vertical panel with one comparison row per file in a supported format.
 * The user ticks rows, can preview a text transformation, and then applies it. Applying transforms
 * each ticked row, saves its file, and asks every open list tab holding the same path to update
 * its document. The transformation type is the text of the selected combo box item, matched
 * against literal strings, so the XAML item texts and the switch cases must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Diagnostics;

namespace Selvalia.GeMA
{
    public partial class Controlo_EdicaoMultiplosFicheirosMetadados : UserControl
    {
        /// <summary>
        /// The selection handler walks this collection each time, so files added to the caller's
        /// collection appear on the next selection.
        /// </summary>
        private ObservableCollection<FicheiroMetadados> _listaFicheirosMetadados;

        public Controlo_EdicaoMultiplosFicheirosMetadados(ObservableCollection<FicheiroMetadados> listaFicheirosMetadados)
        {
            InitializeComponent();
            _listaFicheirosMetadados = listaFicheirosMetadados;
            // The element list is assigned on Loaded rather than here, and WPF can raise Loaded
            // again when the control is re-attached, so each time a fresh
            // SeccoesRespectivosControlos supplies it.
            this.Loaded += (_, __) =>
            {
                Lista_NomesElementosMetadados.ItemsSource = new SeccoesRespectivosControlos().seccoesRespectivosElementosComparacao;
            };
        }

        private void Lista_NomesElementosMetadados_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The panel is cleared first so rows from the previously chosen element never mix with
            // the new ones; with no selection it stays empty.
            PainelVertical_ElementosMetadados.Children.Clear();
            if (Lista_NomesElementosMetadados.SelectedValue != null)
            {
                var nomeElementoMetadado = (Lista_NomesElementosMetadados.SelectedValue as SeccoesRespectivosControlos.ControloInterfaceUtilizador_EdMInA).NomeControlo;
                foreach (var ficheiroMetadados in _listaFicheirosMetadados)
                {
                    // Only these three exact format strings get a row; any other format, or a
                    // spelling variant, is left out without notice.
                    if (ficheiroMetadados.FormatoMetadados == "INSPIRE" || ficheiroMetadados.FormatoMetadados == "ISO 19139" || ficheiroMetadados.FormatoMetadados == "ISO 19139/INSPIRE")
                    {
                        var fabricaControloMetadados = new Fabrica_ControloMetadados(ficheiroMetadados);
                        try
                        {
                            // Only rows of this type are ever added to the panel, which the casts
                            // in SeleccionarTodos and ObtemLinhasMarcadas depend on.
                            PainelVertical_ElementosMetadados.Children.Add(new Linha_ComparacaoElementoMetadados(fabricaControloMetadados, nomeElementoMetadado));
                        }
                        catch
                        {
                            // Não possível obter controlo. Na funcionalidade este elemento não será utilizado na edição de vários ficheiros metadado.
                        }
                    }
                }
            }
        }

        private void Botao_PreVisualizarAlteracoes_Click(object sender, RoutedEventArgs e)
        {
            // Preview only fills ValorTransformado on each ticked row; nothing is written to disk
            // and the rows stay ticked.
            var tipoTransformacaoSeleccionada = ObtemTipoTransformacaoSeleccionada();
            var linhasComparacaoMarcadas = ObtemLinhasMarcadas();
            foreach (var linhaComparacaoMarcada in linhasComparacaoMarcadas)
            {
                var control = linhaComparacaoMarcada.ControloMetadados;
                try
                {
                    // The source text comes from the Preenchimento box of a Preenchimento_View.
                    // For any other control type, or a transformation that throws, the row keeps
                    // its previous ValorTransformado and only a debug line is written.
                    linhaComparacaoMarcada.ValorTransformado = AplicaTransformacaoTexto(tipoTransformacaoSeleccionada, (control as Preenchimento_View).Preenchimento.Text);
                }
                catch
                {
                    Debug.WriteLine("Erro: Não foi possível aplicar transformação à linha.");
                }
            }
        }

        private void Botao_AplicarAlteracoes_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless the user confirms with OK, since each ticked file is saved
            // immediately.
            if (MessageBox.Show("Atenção, ao aplicar alterações, os ficheiros serão gravados." + Environment.NewLine + Environment.NewLine + "Pretende continuar?", "Aplicar Alterações e Gravar", MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.OK)
            {
                var tipoTransformacaoSeleccionada = ObtemTipoTransformacaoSeleccionada();
                var linhasComparacaoMarcadas = ObtemLinhasMarcadas();
                bool houveErros = false;
                foreach (var linhaComparacaoMarcada in linhasComparacaoMarcadas)
                {
                    var control = linhaComparacaoMarcada.ControloMetadados;
                    try
                    {
                        // With "Alterações Manuais" the row's current ValorTransformado is kept as
                        // is; every other type recomputes it from the control's Valor, which
                        // becomes null if it is not a string.
                        if (tipoTransformacaoSeleccionada != "Alterações Manuais")
                        {
                            linhaComparacaoMarcada.ValorTransformado = AplicaTransformacaoTexto(tipoTransformacaoSeleccionada, control.Valor as string);
                        }
                        // The file is saved before other tabs are told to update from that path,
                        // and the tick is cleared only after both succeed, so a row that failed
                        // stays ticked for another attempt.
                        GravaFicheiroLinha(linhaComparacaoMarcada);
                        ActualizaConteudoReferenciaFicheiroMetadados(linhaComparacaoMarcada.Fabrica_ControloMetadados.FicheiroMetadados.CaminhoAbsolutoFicheiroMetadados);
                        linhaComparacaoMarcada.Marcado = false;
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row does not stop the loop; the remaining rows are
                        // still saved and one summary message reports that some failed.
                        houveErros = true;
                        Debug.WriteLine("Erro: Não foi possível aplicar transformação à linha.");
                    }
                }
                if (houveErros)
                {
                    MessageBox.Show("Ocorreram erros na aplicação da transformação.");
                }
                else
                {
                    MessageBox.Show("Terminou a aplicação das alterações aos ficheiros de metadados selecionados.");
                }
            }
        }

        private void ActualizaConteudoReferenciaFicheiroMetadados(string caminhoFicheiroMetadadosAlterado)
        {
            // Walks up the visual tree to the hosting Shell and scans its tabs; only tabs whose
            // content is a Grelha_ListaFicheirosMetadados are inspected.
            var pai = InterfaceUtilizador.ObtemPaiArvoreVisual<Shell>(this) as Shell;
            var listaSeparadores = pai.Separadores.Items;
            foreach (TabItem tabItem in listaSeparadores)
            {
                if (tabItem.Content is Grelha_ListaFicheirosMetadados)
                {
                    var listaFicheirosMetadados = (tabItem.Content as Grelha_ListaFicheirosMetadados).ItemsSource as ObservableCollection<FicheiroMetadados>;
                    foreach (var ficheiroMetadados in listaFicheirosMetadados)
                    {
                        // string.Equals here is ordinal and case-sensitive, so the same file
                        // reached through a path with different letter case is not matched.
                        if (ficheiroMetadados.CaminhoAbsolutoFicheiroMetadados.Equals(caminhoFicheiroMetadadosAlterado))
                        {
                            ficheiroMetadados.Actualiza_DocumentoX();
                        }
                    }
                }
            }
        }

        private void SeleccionarTodos(bool seleccionar)
        {
            // Sets each row's check box; ObtemLinhasMarcadas later reads Marcado from the rows.
            foreach (Linha_ComparacaoElementoMetadados linhaComparacao in PainelVertical_ElementosMetadados.Children)
            {
                linhaComparacao.Caixa_Marcacao.IsChecked = seleccionar;
            }
        }

        private void Botao_SeleccionarTodos_Click(object sender, RoutedEventArgs e)
        {
            SeleccionarTodos(true);
        }

        private void Botao_DesseleccionarTodos_Click(object sender, RoutedEventArgs e)
        {
            SeleccionarTodos(false);
        }

        private string ObtemTipoTransformacaoSeleccionada()
        {
            // Returns the selected item's displayed text, which AplicaTransformacaoTexto and the
            // "Alterações Manuais" test compare against.
            return (Seleccao_TipoTransformacaoAplicar.SelectedValue as ComboBoxItem).Content.ToString();
        }

        private List<Linha_ComparacaoElementoMetadados> ObtemLinhasMarcadas()
        {
            // Marcado is a nullable bool: only true counts, so unticked and indeterminate (null)
            // rows are both left out. The result is a separate list.
            List<Linha_ComparacaoElementoMetadados> lista = (from c in PainelVertical_ElementosMetadados.Children.Cast<Linha_ComparacaoElementoMetadados>()
                                                             where c.Marcado.HasValue == true && c.Marcado.Value == true
                                                             select c).ToList<Linha_ComparacaoElementoMetadados>();
            return lista;
        }

        private void GravaFicheiroLinha(Linha_ComparacaoElementoMetadados linha)
        {
            // The edited metadata held by the temporary control is copied into the main control
            // before saving, so the file written by Grava_Ficheiro includes the change; both
            // change flags are reset only after the save returns.
            linha.ControloMetadados.ObjectosXML.Metadados = linha.ControloTemporario.ObjectosXML.Metadados;
            linha.Fabrica_ControloMetadados.FicheiroMetadados.Grava_Ficheiro();
            linha.ControloMetadados.FoiAlterado = false;
            linha.ControloTemporario.FoiAlterado = false;
        }

        private string AplicaTransformacaoTexto(string tipoTransformacaoAplicar, string valorOriginal)
        {
            // Both inputs are read from the text boxes on every call, so a preview and a later
            // apply each use whatever text is present at that moment.
            string textoSerSubstituido = Preenchimento_ValorSerSubstituido.Text;
            string textoSubmeter = Preenchimento_ValorSubmeter.Text;

            switch (tipoTransformacaoAplicar)
            {
                case "Atribuição Direta":
                    return textoSubmeter;
                case "Acrescentar ao Início":
                    // Example: submitting "PT-" with original "Lisboa" gives "PT-Lisboa"; a null
                    // original yields just "PT-".
                    return textoSubmeter + valorOriginal;
                case "Substituir Texto":
                    // Example: original "Lisboa 2010", replacing "2010" with "2020", gives "Lisboa
                    // 2020". Every occurrence is replaced, and an empty search text or a null
                    // original throws, which the callers catch per row.
                    return valorOriginal.Replace(textoSerSubstituido, textoSubmeter);
                // These types are listed but throw NotSupportedException, so the affected rows are
                // counted as errors when applying.
                case "Copiar Texto até Carater":
                case "Formatar Data":
                    throw new NotSupportedException();
                case "Introduzir Novo Elemento":
                    throw new NotSupportedException();
                case "Remover Elemento":
                    throw new NotSupportedException();
                // Any text not matched above, including "Alterações Manuais" during a preview,
                // ends here and throws.
                default:
                    throw new Exception("Por favor selecione um dos Tipos de Transformação a Aplicar.");
            }
        }
    }
}
