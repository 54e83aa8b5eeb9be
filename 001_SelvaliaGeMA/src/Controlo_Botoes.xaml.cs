/*
 * Implements the toolbar of metadata-file operations as a user control whose buttons mostly
 * forward to the parent Shell, found once through the visual tree and cached. On load it sets
 * tooltips and collapses the listed buttons, so they stay hidden until other code makes them
 * visible again. Edit, view, print and convert first read the selected files from the active tab's
 * grid through ObtemFicheirosSeleccionados and go ahead only when exactly one is selected. Mouse
 * enter and leave swap each button's image by building a file name from the button's name.
 * Conversion sends the file's XML to a web service asynchronously and saves the result through the
 * Shell when the reply arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA
{
    public partial class Controlo_Botoes : UserControl
    {

        #region Membros

        /// <summary>
        /// Cached parent Shell, filled lazily by the Shell property. It stays null until the
        /// control is inside a Shell's visual tree.
        /// </summary>
        private Shell _shell;

        #endregion

        #region Construtor

        /// <summary>
        /// Setup that needs the named XAML elements runs in the Loaded handler, after the control
        /// is part of a tree, not in the constructor body.
        /// </summary>
        public Controlo_Botoes()
        {
            InitializeComponent();

            // Loaded can fire again when the control is reattached. Each run reapplies the same
            // tooltips, visibilities and column width, and any exception is swallowed so the
            // control still shows.
            this.Loaded += (s, e) =>
            {
                try
                {
                    // Acrescentar os Tool Tip de cada butão

                    Botao_Listar.ToolTip = "Lista os ficheiros de metadados existentes na pasta ou entidade selecionada";
                    Botao_Criar.ToolTip = "Cria um novo ficheiro de metadados";
                    Botao_Carregar.ToolTip = "Carrega um ou vários ficheiros de metadados de uma localização para a área da entidade";
                    Botao_Descarregar.ToolTip = "Grava o ficheiro de metadados numa localização especificada pelo utilizador";
                    Botao_Editar.ToolTip = "Edita um ficheiro de metadados selecionado";
                    Botao_Visualizar.ToolTip = "Visualiza o ficheiro de metadados em HTML, em XML ou em Árvore";
                    Botao_Imprimir.ToolTip = "Imprime o ficheiro de metadados para Ficheiro PDF ou Impressora";
                    Botao_Converter.ToolTip = "Converte ficheiro de metadados em formato FGDC para o formato ISO 19139/INSPIRE";
                    Botao_Gravar.ToolTip = "Grava ficheiro na localização atual";
                    Botao_SubmeterAprovar.ToolTip = "Submete os ficheiros de metadados";
                    Botao_Eliminar.ToolTip = "Elimina o ficheiro de metadados selecionado";
                    Botao_Refresh.ToolTip = "Atualiza a janela";

                    // Visibilidades
                    Botao_Pesquisar.Visibility = Visibility.Collapsed;
                    // Botao_Acerca is not in this list, so it keeps its XAML visibility.
                    // Botao_Pesquisar is collapsed here but gets no tooltip above.
                    Botao_Listar.Visibility = Visibility.Collapsed;
                    Botao_Criar.Visibility = Visibility.Collapsed;
                    Botao_Carregar.Visibility = Visibility.Collapsed;
                    Botao_Descarregar.Visibility = Visibility.Collapsed;
                    Botao_Editar.Visibility = Visibility.Collapsed;
                    Botao_Visualizar.Visibility = Visibility.Collapsed;
                    Botao_Imprimir.Visibility = Visibility.Collapsed;
                    Botao_Converter.Visibility = Visibility.Collapsed;
                    Botao_Gravar.Visibility = Visibility.Collapsed;
                    Botao_SubmeterAprovar.Visibility = Visibility.Collapsed;
                    Botao_Eliminar.Visibility = Visibility.Collapsed;
                    Botao_Refresh.Visibility = Visibility.Collapsed;
                    Botao_Ajuda.Visibility = Visibility.Collapsed;

                    #region Remover barra de scroll do ecrã
                    // Altera a largura da primeira coluna da Grid, principal, de forma a que fique com o tamanho necessário para a Label ser apresenta e alterar a Grid para Auto novamente, de forma
                    // a remover a scroll, no caso de esta ser apresentada
                    var grid_Width = this.LayoutRoot.ColumnDefinitions[1].Width;
                    // Setting a default GridLength (Auto) and then restoring the saved width
                    // forces the column to be measured again, even though its final width is the
                    // same as before.
                    this.LayoutRoot.ColumnDefinitions[1].Width = new GridLength();
                    this.LayoutRoot.ColumnDefinitions[1].Width = grid_Width;
                    #endregion

                }
                catch (Exception ex)
                {
                }
            };
        }

        /// <summary>
        /// Lazily finds the nearest Shell ancestor and caches it. If none is found the getter
        /// returns null and searches again on the next call, so calls made before the control is
        /// placed in a Shell throw on the null.
        /// </summary>
        public Shell Shell
        {
            get
            {
                // The lookup runs only while the field is null, so after the first success every
                // later call returns the same Shell.
                if (_shell == null)
                {
                    _shell = InterfaceUtilizador.ObtemPaiArvoreVisual<Shell>(this) as Shell;
                }
                return _shell;
            }
        }

        #endregion

        #region Eventos

        // Mouse Enter

        private void btn_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The suffix is joined to the button name by ActualizaImagemBotao, for example
            // Botao_Criar gives ../Images/Botao_Criar_MouseOver.png.
            string terminacaoFicheiro = "_MouseOver.png";
            ActualizaImagemBotao(sender, terminacaoFicheiro);
        }

        // Mouse Leave

        private void btn_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Restores the normal image, for example ../Images/Botao_Criar.png.
            string terminacaoFicheiro = ".png";
            ActualizaImagemBotao(sender, terminacaoFicheiro);
        }

        #endregion

        #region Métodos Privados

        private void Botao_Criar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Edita_FicheiroMetadadosNovo();
        }

        private void Botao_Editar_Click(object sender, RoutedEventArgs e)
        {
            // An empty list also comes back when the active tab holds no file grid, so that case
            // shows the same "select only one" message.
            List<FicheiroMetadados> listaFicheiros = ObtemFicheirosSeleccionados();

            if (listaFicheiros.Count != 1)
            {
                System.Windows.MessageBox.Show("Por favor selecione apenas um Ficheiro de Metadados a Editar.", "Editar Metadados", MessageBoxButton.OK);
            }
            else
            {
                String opcao = String.Empty;

                // Count is exactly one here, so the loop body runs once and its branches choose
                // what happens to that single file.
                foreach (FicheiroMetadados ficheiroMetadados in listaFicheiros)
                {
                    // FGDC and ESRI files have to be converted to INSPIRE first, via
                    // Botao_Converter, before they can be edited. Any other format that is neither
                    // "ISO 19139/INSPIRE" nor "INSPIRE" is refused in the next branch.
                    if (ficheiroMetadados.FormatoMetadados == "FGDC" || ficheiroMetadados.FormatoMetadados == "ESRI")
                    {
                        MessageBox.Show("Não é possível editar ficheiros com formato " + ficheiroMetadados.FormatoMetadados + "." + Environment.NewLine + Environment.NewLine +
                                        "Por favor, faça a conversão do mesmo para o formato INSPIRE.", "Atenção", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else if (ficheiroMetadados.FormatoMetadados != "ISO 19139/INSPIRE" && ficheiroMetadados.FormatoMetadados != "INSPIRE")
                    {
                        MessageBox.Show("Não é possível editar ficheiros com formato " + ficheiroMetadados.FormatoMetadados + ".", "Atenção", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else if (ficheiroMetadados.EstadoAprovacao.State == ApprovalState.States.Approved)
                    {
                        // An approved file is not opened here. A copy is restored to the user's
                        // work area, and the user must select that copy there to edit it.
                        try
                        {
                            ficheiroMetadados.FonteMetadados.RepoeAreaTrabalho(ficheiroMetadados);
                            MessageBox.Show("Foi reposta uma cópia do ficheiro aprovado na sua Área de Trabalho." + Environment.NewLine + Environment.NewLine + "Por favor selecione o ficheiro de metadados a editar, a partir da Área de Trabalho.");
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Não foi possível repôr o ficheiro na área de trabalho." + Environment.NewLine + " Por favor tente novamente.");
                        }
                    }

                    else if (ficheiroMetadados.EstadoAprovacao.Equals("<Desconhecido>"))
                    {
                        MessageBox.Show("Não é possível editar um ficheiro cujo estado de aprovação é desconhecido." + Environment.NewLine + "Por favor aguarde até que o estado de aprovação esteja atualizado.");
                    }
                    else
                    {
                        // Only files in an editable format and not approved get this far.
                        this.Shell.Edita_FicheiroMetadados(listaFicheiros[0]);
                    }
                }

                if (!opcao.Equals(String.Empty))
                {
                    MessageBox.Show(opcao);
                }
            }
        }

        private void Botao_Pesquisar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Botao_PesquisarMetadados_Click(sender, e);
        }

        private void Botao_Listar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Botao_ListarMetadados();
        }

        public void Botao_Carregar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Shell.CarregarMetadados();
        }

        private void Botao_Descarregar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Botao_Descarregar_Click(sender, e);
        }

        private void Botao_Visualizar_Click(object sender, RoutedEventArgs e)
        {
            // Viewing and printing use the same rule as editing: exactly one selected file,
            // otherwise a message and nothing else.
            List<FicheiroMetadados> listaFicheiros = ObtemFicheirosSeleccionados();

            if (listaFicheiros.Count != 1)
            {
                System.Windows.MessageBox.Show("Por favor selecione apenas um Ficheiro de Metadados a Visualizar.", "Visualizar Metadados", MessageBoxButton.OK);
            }
            else
            {
                this.Shell.Visualiza_FicheiroMetadados(listaFicheiros[0]);
            }
        }

        private void Botao_Imprimir_Click(object sender, RoutedEventArgs e)
        {
            List<FicheiroMetadados> listaFicheiros = ObtemFicheirosSeleccionados();

            if (listaFicheiros.Count != 1)
            {
                System.Windows.MessageBox.Show("Por favor selecione apenas um Ficheiro de Metadados a Imprimir.", "Imprimir Metadados", MessageBoxButton.OK);
            }
            else
            {
                this.Shell.Imprime_FicheiroMetadados(listaFicheiros[0]);
            }
        }
        public void Botao_Converter_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // The wait cursor covers only the synchronous part. The finally block resets it as
                // soon as the request has been sent, and also after the early return for an
                // unsupported format.
                this.Cursor = Cursors.Wait;
            
            List<FicheiroMetadados> listaFicheiros = ObtemFicheirosSeleccionados();

            if (listaFicheiros.Count != 1)
            {
                System.Windows.MessageBox.Show("Por favor selecione apenas um Ficheiro de Metadados a Converter.", "Converter Metadados", MessageBoxButton.OK);
            }
            else
            {
                FicheiroMetadados ficheiroMetadados = listaFicheiros[0];

                // Only ESRI and FGDC sources are accepted, and any other format stops the method
                // before the service is contacted.
                if (ficheiroMetadados.FormatoMetadados != "ESRI" && ficheiroMetadados.FormatoMetadados != "FGDC")
                {
                    System.Windows.MessageBox.Show("O ficheiro de metadados não se encontra num formato passível de ser convertido.");
                    return;
                }

                // Mostrar mensagem momentos antes de iniciar o procedimento da conversão, dado que esta pode ter uma duração de vários segundos e, todas as mensagens que efectivamente deverão aparecer no ecrã,
                // ficariam à espera que fosse efectuada a conversão, podendo assim confundir a maioria dos utilizadores.
                System.Windows.MessageBox.Show("A conversão irá iniciar-se assim que premir \"OK\". Esta poderá ter uma duração de vários segundos. Pode continuar a executar outras tarefas durante o procedimento.", "Converter Metadados", MessageBoxButton.OK);


                // Only the root element is serialised, so anything outside it in the document,
                // such as the XML declaration, is not sent.
                string xmlStr = ficheiroMetadados.DocumentoX.Root.ToString();
                Selvalia.GeMA.MetadataConversionProxyService.MetadataConversionProxyServiceClient client = new Selvalia.GeMA.MetadataConversionProxyService.MetadataConversionProxyServiceClient();
                // Runs when the call completes, not in this try block, so its errors are handled
                // here only. When the call failed, e3.Result throws, so the catch shows e3.Error.
                client.ConverterMetadadosCompleted += (sender3, e3) =>
                {
                    try
                    {
                        XDocument metadataToAdd = XDocument.Parse(e3.Result);

                        this.Shell.Grava_FicheiroMetadadosConvertido(metadataToAdd, ficheiroMetadados.NomeFicheiroMetadados);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + Environment.NewLine + "Mensagem de retorno do Web Service: " + (e3.Error != null ? e3.Error.Message : e3.Result));

                        MessageBox.Show("Não foi possível Converter Metadados." + Environment.NewLine + Environment.NewLine + "Por favor tente novamente ou contacte a equipa do projecto.", "Converter Metadados", MessageBoxButton.OK);
                        return;
                    }
                };
                // Returns immediately. The result is handled by the ConverterMetadadosCompleted
                // handler above, which is why the handler is attached before this call.
                client.ConverterMetadadosAsync(xmlStr, "ESRI");
            }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                System.Windows.MessageBox.Show("Não foi possível Converter Metadados." + Environment.NewLine + Environment.NewLine + "Por favor tente novamente ou contacte a equipa do projecto.", "Converter Metadados", MessageBoxButton.OK);
            }
            finally
            {
                // Runs on every path out of the try, including the early return at the format
                // check.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void Botao_Gravar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Assumes the selected top-level tab holds an editor. For any other content, or no
                // selection, ctrlEdtor is null and the resulting exception ends in the generic
                // "could not save" message.
                Home_EdMInA ctrlEdtor = (this.Shell.Separadores.SelectedItem as TabItem).Content as Home_EdMInA;
                ctrlEdtor._ficheiroMetadados.Grava_Ficheiro();

                // Dado que o ficheiro foi gravado, é necessario marcar todos os controlos como "Não alterado", dado que a função das alterações é para validar no momento de gravar.
                ctrlEdtor.interfaceUtilizador.MarcaTodosControlos_NaoAlterado();
            }
            catch (Exception ex)
            {

                // The permission failure is recognised only by this exact message text, and only
                // then is the original message shown to the user.
                if (ex.Message.Equals("Acesso negado. Não tem permissão para efectuar esta acção ou aceder a este recurso."))
                {
                    System.Windows.MessageBox.Show(ex.Message, "Gravar Ficheiro", MessageBoxButton.OK);
                }
                else
                {
                    System.Windows.MessageBox.Show("Não foi possível Gravar o Ficheiro de Metadados.", "Gravar Ficheiro", MessageBoxButton.OK);

                }
            }
        }

        public void Botao_SubmeterAprovar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Botao_SubmeterAprovarMetadados(sender, e);
        }

        public void Botao_Refresh_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Refresh();
        }

        private void Botao_Ajuda_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();

                // The help manual is expected next to the executing assembly. UseShellExecute lets
                // the system open it with whichever program is registered for PDF.
                string caminho = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                process.StartInfo.FileName = Path.Combine(caminho, "Manual_de_Preenchimento_Metadados.pdf");
                process.StartInfo.UseShellExecute = true;

                process.Start();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("É necessário ter o Adobe Reader instalado para abrir a documentação de ajuda." + Environment.NewLine + Environment.NewLine + ex.Message, "Ajuda", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void Botao_Acerca_Click(object sender, RoutedEventArgs e)
        {
            // The about text is built by VersaoGeMA and shown unchanged.
            string mensagemAcerca = VersaoGeMA.MensagemAcerca();

            MessageBox.Show(mensagemAcerca, "Acerca", MessageBoxButton.OK,MessageBoxImage.Information);
        }

        private void Botao_Eliminar_Click(object sender, RoutedEventArgs e)
        {
            this.Shell.Botao_EliminarMetadado_Click(sender, e);
        }

        private List<FicheiroMetadados> ObtemFicheirosSeleccionados()
        {
            try
            {
                Grelha_ListaFicheirosMetadados ficheirosMetadados;

                // Two layouts are supported: the grid is either the direct content of the selected
                // Shell tab, or sits inside the selected inner tab of a
                // Controlo_ListagensMetadados.
                if (this.Shell.Separadores.SelectedContent is Grelha_ListaFicheirosMetadados)
                {
                    ficheirosMetadados = this.Shell.Separadores.SelectedContent as Grelha_ListaFicheirosMetadados;
                }
                else
                {
                    // If the content is neither layout, one of these casts yields null and the
                    // next member access throws, which the catch turns into an empty list.
                    Controlo_ListagensMetadados controloListagem = this.Shell.Separadores.SelectedContent as Controlo_ListagensMetadados;
                    Separador_Item_View controloSeparadorItem = controloListagem.Separadores.SelectedItem as Separador_Item_View;
                    ficheirosMetadados = controloSeparadorItem.Content as Grelha_ListaFicheirosMetadados;
                }

                // Cast throws if any selected row is not a FicheiroMetadados, and that too ends in
                // the empty list.
                return ficheirosMetadados.SelectedItems.Cast<FicheiroMetadados>().ToList();
            }
            catch
            {
                // Callers treat an empty list like a bad selection, because its Count is not one.
                return new List<FicheiroMetadados>();
            }
        }

        /// <summary>
        /// Reads the default value of the designer's IsInDesignMode property for FrameworkElement
        /// once and caches it in the static nullable field, so later reads skip the descriptor
        /// lookup.
        /// </summary>
        public static Boolean IsInDesignModeStatic
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    var prop = DesignerProperties.IsInDesignModeProperty;
                    _isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(FrameworkElement)).Metadata.DefaultValue;
                }

                return _isInDesignMode.Value;
            }
        }

        private void ActualizaImagemBotao(object sender, String terminacaoFicheiro)
        {

            try
            {
                BotaoLink_View btn = sender as BotaoLink_View;
                // The image path depends on the button's Name, so renaming a button in XAML also
                // requires renaming both of its image files.
                String localizacaoImagem = "../Images/" + btn.Name + terminacaoFicheiro;

                // Takes the Image found among the button's visual children and replaces its
                // source. A non-BotaoLink_View sender, an unnamed button or a missing Image throws
                // here.
                Image img = InterfaceUtilizador.ObtemFilhoArvoreVisual<Image>(sender as DependencyObject) as Image;
                img.Source = new BitmapImage(new Uri(localizacaoImagem, UriKind.RelativeOrAbsolute));
            }
            catch
            {
                // Any failure leaves the current image as it is, with no message shown.
                return;
            }

        }

        #endregion

        #region Membros

        private static bool? _isInDesignMode;

        #endregion
    }
}
