/*
 * Lets the user pick one metadata element and shows one comparison row per file in the supplied
 * list whose format is INSPIRE, ISO 19139 or ISO 19139/INSPIRE. The user can then preview or apply
 * a text transformation to the checked rows. Preview only fills each row's ValorTransformado and
 * saves nothing. Apply copies each row's temporary metadata into the real control, saves the file
 * to disk, calls Actualiza_DocumentoX on entries with the same path in every metadata grid tab of
 * the enclosing Shell, and unchecks the row. The transformation type is the text of the selected
 * combo box item, and the replacement strings come from two text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic.UserInterface;

using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA
{
    public partial class Controlo_EdicaoMultiplosFicheirosMetadados : UserControl
    {
        /// <summary>
        /// The caller's collection is held by reference, so files the caller adds or removes show
        /// up the next time an element is selected.
        /// </summary>
        private ObservableCollection<FicheiroMetadados> _listaFicheirosMetadados;

        public Controlo_EdicaoMultiplosFicheirosMetadados(ObservableCollection<FicheiroMetadados> listaFicheirosMetadados)
        {
            InitializeComponent();
            this._listaFicheirosMetadados = listaFicheirosMetadados;

            // Runs on every Loaded event, so a fresh element list is built each time the control
            // is loaded again.
            this.Loaded += (_, __) =>
            {
                // Preenche a lista com os nomes dos elementos de metadados.
                Lista_NomesElementosMetadados.ItemsSource = new SeccoesRespectivosControlos().seccoesRespectivosElementosComparacao;
            };
        }

        private void Lista_NomesElementosMetadados_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Cleared before anything else, so rows from the previous element never remain, even
            // when the selection becomes null.
            PainelVertical_ElementosMetadados.Children.Clear();

            if (Lista_NomesElementosMetadados.SelectedValue != null)
            {
                // Nome do elemento de metadados selecionado.
                string nomeElemento = (Lista_NomesElementosMetadados.SelectedValue as SeccoesRespectivosControlos.ControloInterfaceUtilizador_EdMInA).NomeControlo;
                
                Fabrica_ControloMetadados fabricaControloDocumento;
                foreach (FicheiroMetadados ficheiroMetadados in _listaFicheirosMetadados)
                {
                    // Only these three exact format strings get a row; for example, a list of
                    // three files where one has another format yields two rows.
                    if (ficheiroMetadados.FormatoMetadados == "INSPIRE"
                        || ficheiroMetadados.FormatoMetadados == "ISO 19139"
                        || ficheiroMetadados.FormatoMetadados == "ISO 19139/INSPIRE")
                    {
                        fabricaControloDocumento = new Fabrica_ControloMetadados(ficheiroMetadados);
                        // If building the row throws for a file, the error is swallowed and that
                        // file simply has no row.
                        try
                        {
                            Linha_ComparacaoElementoMetadados linha = new Linha_ComparacaoElementoMetadados(fabricaControloDocumento, nomeElemento);

                            PainelVertical_ElementosMetadados.Children.Add(linha);
                        }
                        catch { }
                    }
                }
            }
        }

        private void Botao_PreVisualizarAlteracoes_Click(object sender, RoutedEventArgs e)
        {
            // Read once before the loop so every checked row gets the same transformation.
            string tipoTransformacaoAplicar = ObtemTipoTransformacaoSeleccionada();

            List<Linha_ComparacaoElementoMetadados> selecaoLinhasMarcadas = ObtemLinhasMarcadas();

            foreach (Linha_ComparacaoElementoMetadados linha in selecaoLinhasMarcadas)
            {
                IControlo controloEmCausa = linha.ControloMetadados;

                try
                {
                    // The source text is read from the Preenchimento_View text box; if the control
                    // is not that view or the transformation throws, the row keeps its previous
                    // ValorTransformado and only a debug message is written.
                    linha.ValorTransformado = AplicaTransformacaoTexto(tipoTransformacaoAplicar, (controloEmCausa as Preenchimento_View).Preenchimento.Text);
                } 
                catch
                { 
                    Debug.WriteLine("Erro: Não foi possível aplicar transformação à linha.");
                }
            }
        }

        private void Botao_AplicarAlteracoes_Click(object sender, RoutedEventArgs e)
        {
            // Only OK goes on; Cancel or closing the box leaves every file untouched.
            var resultado = MessageBox.Show("Atenção, ao aplicar alterações, os ficheiros serão gravados." + Environment.NewLine + Environment.NewLine + "Pretende continuar?", "Aplicar Alterações e Gravar", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation, MessageBoxResult.No);
            if (resultado == MessageBoxResult.OK)
            {
                string tipoTransformacaoAplicar = ObtemTipoTransformacaoSeleccionada();

                List<Linha_ComparacaoElementoMetadados> selecaoLinhasMarcadas = ObtemLinhasMarcadas();

                bool erroNaAplicacao = false;

                foreach (Linha_ComparacaoElementoMetadados linha in selecaoLinhasMarcadas)
                {
                    IControlo controloEmCausa = linha.ControloMetadados;
                    try
                    {                        
                        // For "Alterações Manuais" ValorTransformado is not recomputed, so
                        // whatever the row already holds is what gets saved.
                        if (tipoTransformacaoAplicar != "Alterações Manuais")
                        {
                            // Unlike the preview, the source here is the control's Valor read as a
                            // string.
                            linha.ValorTransformado = AplicaTransformacaoTexto(tipoTransformacaoAplicar, controloEmCausa.Valor as string);
                        }

                        // Grava alterações na linha/controlo na memória.
                        GravaFicheiroLinha(linha);

                        // Actualiza o objecto na lista de ficheiros de metadados.
                        ActualizaConteudoReferenciaFicheiroMetadados(linha.Fabrica_ControloMetadados.FicheiroMetadados.CaminhoAbsolutoFicheiroMetadados);

                        // Desmarca a caixa de marcação do controlo.                        
                        linha.Marcado = false;
                    }
                    catch(Exception ex)
                    {
                        // A failure marks the run but the loop goes on, so the other rows are
                        // still saved, while the failed row stays checked because its unchecking
                        // step was skipped.
                        erroNaAplicacao = true;
                        Debug.WriteLine("Erro: Não foi possível aplicar transformação à linha.");
                    }
                }


                // One summary message for the whole run, whether it ended with or without row
                // failures.
                if (erroNaAplicacao)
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
            // Walks up the visual tree, so this control must be hosted inside a Shell.
            Shell shell = InterfaceUtilizador.ObtemPaiArvoreVisual<Shell>(this) as Shell;

            ItemCollection colecaoSeparadores = shell.Separadores.Items;
            foreach (TabItem tp in colecaoSeparadores)
            {
                if (tp.Content is Grelha_ListaFicheirosMetadados)
                {
                    // Linhas da grelha principal.
                    ObservableCollection<FicheiroMetadados> listaFicheirosMetadados = ((tp.Content as Grelha_ListaFicheirosMetadados).ItemsSource as ObservableCollection<FicheiroMetadados>);
                    
                    foreach (FicheiroMetadados ficheiroMetadados in listaFicheirosMetadados)
                    { 
                        // Verifica se FicheiroMetadados tem o ficheiro a ser alterado.
                        if (ficheiroMetadados.CaminhoAbsolutoFicheiroMetadados.Equals(caminhoFicheiroMetadadosAlterado))
                        {
                            // Actualiza o objecto.
                            ficheiroMetadados.Actualiza_DocumentoX();
                        }
                    }
                }
            }
        }

        private void SeleccionarTodos(bool seleccionar)
        {
            // Every child of the panel must be a comparison row, or the foreach cast throws.
            foreach (Linha_ComparacaoElementoMetadados linha in PainelVertical_ElementosMetadados.Children)
            {
                linha.Caixa_Marcacao.IsChecked = seleccionar;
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
            // A ComboBoxItem must be selected; its text is matched literally against the cases in
            // AplicaTransformacaoTexto and against "Alterações Manuais".
            return (this.Seleccao_TipoTransformacaoAplicar.SelectedValue as ComboBoxItem).Content.ToString();
        }

        private List<Linha_ComparacaoElementoMetadados> ObtemLinhasMarcadas()
        {
            // Marcado is nullable, and a null value counts as unchecked.
            List<Linha_ComparacaoElementoMetadados> colecaoLinhas = PainelVertical_ElementosMetadados.Children.Cast<Linha_ComparacaoElementoMetadados>().Where(c => c.Marcado.HasValue && c.Marcado.Value).ToList<Linha_ComparacaoElementoMetadados>();
            return colecaoLinhas;
        }

        private void GravaFicheiroLinha(Linha_ComparacaoElementoMetadados linha)
        {
            // Grava alterações na linha/controlo na memória.
            linha.ControloMetadados.ObjectosXML.Metadados = linha.ControloTemporario.ObjectosXML.Metadados;

            // Grava ficheiro no disco.
            linha.Fabrica_ControloMetadados.FicheiroMetadados.Grava_Ficheiro();

            // Actualiza flags de alteração.
            linha.ControloMetadados.FoiAlterado = false;
            // Both flags are reset only after the save succeeded, because an exception in
            // Grava_Ficheiro skips these lines.
            linha.ControloTemporario.FoiAlterado = false;
        }

        private string AplicaTransformacaoTexto(string tipoTransformacaoAplicar, string valorOriginal)
        {
            // Both text boxes are read on each call, so the current values are used for every row.
            string textoASerSubstituido = this.Preenchimento_ValorSerSubstituido.Text;
            string valorASerSubmetido = this.Preenchimento_ValorSubmeter.Text;

            // Transformação a aplicar.
            switch (tipoTransformacaoAplicar)
            {
                case "Atribuição Direta":
                {
                    return valorASerSubmetido;
                }
                case "Acrescentar ao Início":
                {
                    // Example: submitted "X" and original "abc" give "Xabc".
                    return valorASerSubmetido + valorOriginal;
                }
                case "Substituir Texto":
                {
                    // Example: original "a-b-c", replacing "-" with "_" gives "a_b_c";
                    // String.Replace throws on an empty search text, and that counts as a row
                    // failure.
                    return valorOriginal.Replace(textoASerSubstituido, valorASerSubmetido);
                }
                case "Copiar Texto até Carater":
                case "Formatar Data":
                case "Introduzir Novo Elemento":
                case "Remover Elemento":
                {
                    // These types are listed but throw, so callers count the row as failed.
                    throw new NotSupportedException();
                }
                default:
                {
                    // Any other text lands here, including "Alterações Manuais" during a preview,
                    // and that row's error is caught by the caller.
                    throw new Exception("Por favor selecione um dos Tipos de Transformação a Aplicar.");
                }
            }
        }
    }
}
