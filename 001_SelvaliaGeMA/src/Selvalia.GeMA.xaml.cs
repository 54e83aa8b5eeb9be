/*
 * Hosts the main workspace, where metadata sources are opened into a tree and each operation adds
 * a tab to Separadores through Separador.AcrescentaSeparador. The operations cover listing,
 * viewing, printing, editing, creating, converting, uploading, downloading, deleting and
 * submitting files for approval. Whenever the selected tab or tree item changes,
 * ActualizaInterfaceUtilizador_OperacoesDisponiveis shows or collapses the ControloBotoes buttons
 * to match that content. Most operations read the tree's selected container or the selected tab's
 * grid, so they only act sensibly while that item is selected. Operations that change stored files
 * call Refresh afterwards so the visible grid reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;

using Microsoft.Win32;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.tool.xml;
using iTextSharp.text.html.simpleparser;

using Selvalia.GeMA.MetadataConversionProxyService;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Search;
using Selvalia.GeMA.Tools.Provider.Temporary;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Generic;
using System.Configuration;

namespace Selvalia.GeMA
{
    /// <summary>
    /// Interaction logic for Shell.xaml
    /// </summary>
    public partial class Shell : UserControl
    {
        /// <summary>
        /// Both values come from the application settings, and the login button joins them by plain
        /// string concatenation. Any separator between the base URL and the relative path must
        /// therefore already be part of one of the two values. A missing key reads as null and
        /// simply drops out of the concatenation.
        /// </summary>
        public static readonly string URLIDEiA = ConfigurationManager.AppSettings["SharePointMetadataBaseUrl"];
        public static readonly string RelativePathIDEiAEntidades = ConfigurationManager.AppSettings["SharePointMetadataContainerRelativePath"];
        /// <summary>
        /// The search button builds its metadata source from this address on every click,
        /// independently of whatever sources are already open in the tree.
        /// </summary>
        private static readonly string URLPesquisaMetadadosINSPIRE = ConfigurationManager.AppSettings["CSWProxyServiceUrl"];

        #region Propriedades

        /// <summary>
        /// Reads the authentication type from the start screen, so it throws unless this control
        /// sits inside a Grid whose parent is the MainWindow.
        /// </summary>
        public TipoAutenticacao TipoAutenticacao
        {
            get { return EcraInicial.Autenticacao.Autenticacao.TipoAutenticacao; }
        }

        /// <summary>
        /// Walks up the element tree and requires this control to be placed directly in a Grid. If
        /// Parent is not a Grid, the access throws. If the Grid's parent is not a MainWindow, the
        /// result is null.
        /// </summary>
        private MainWindow MainWindow
        {
            get { return (Parent as Grid).Parent as MainWindow; }
        }

        /// <summary>
        /// Uses the same lookup as MainWindow. The start screen it returns supplies the
        /// authentication that AbreFonteMetadadosEspecifica and the search button copy into each
        /// newly created metadata source.
        /// </summary>
        private EcraInicial EcraInicial
        {
            get { return ((Parent as Grid).Parent as MainWindow).EcraInicial; }
        }

        /// <summary>
        /// Holds the print choice as three states. Imprime_FicheiroMetadados resets it to null,
        /// shows Controlo_EscolhaTipoImpressao with this Shell passed in, and reads it afterwards.
        /// True selects PDF output, false selects printing through an embedded browser, and null
        /// means no choice was made, so nothing is printed.
        /// </summary>
        private bool? impressaoPDF = null;
        public bool? ImpressaoPDF
        {
            get { return impressaoPDF; }
            set { impressaoPDF = value; }
        }

        #endregion

        #region Variaveis

        /// <summary>
        /// Maps the text of an editor tab's header to that editor's last vertical scroll offset.
        /// Separadores_SelectionChanged writes an entry when the user leaves an editor tab and
        /// reads it on return. Because the key is the header text, two editor tabs with identical
        /// headers (the same file name) share one entry.
        /// </summary>
        private Dictionary<string, double> SeparadoresVerticalOffsets = new Dictionary<string, double>();
        #endregion

        #region Metodos Publicos

        public Shell()
        {
            // InitializeComponent must run first, because the named elements used below and
            // throughout the class (Separador_Geral, Separadores, ControloBotoes,
            // Arvore_FontesMetadados) only exist after it.
            InitializeComponent();
            
            if (Separador_Geral!=null)
            {
                // Starts on the tab at index 1, the second tab of Separadores.
                Separadores.SelectedIndex = 1;
            }
        }

        //////////////Operações de Visualização, Impressão e Edição de Metadados

        public void Visualiza_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            try
            {
                // A null file only produces a prompt, and no tab is opened.
                if (ficheiroMetadados == null)
                {
                    MessageBox.Show("Selecione um Ficheiro de Metadados a Visualizar.", 
                        "Visualizar Metadados", MessageBoxButton.OK);
                }
                else
                {
                    var controloVisualizacaoMetadados = new Controlo_VisualizacaoMetadados();

                    // The text shown is the root element of the document that
                    // SerializaMetadadosGravar builds from the in-memory objects.
                    // XElement.ToString omits the XML declaration, so the view starts at the root
                    // tag.
                    controloVisualizacaoMetadados.TextoConteudoFicheiroMetadados = ficheiroMetadados.ObjectosXML.SerializaMetadadosGravar().Root.ToString();

                    Separador.AcrescentaSeparador
                        ( Separadores, "Ficheiro: " + ficheiroMetadados.NomeFicheiroMetadados, controloVisualizacaoMetadados);
                    
                }
            }
            catch
            {
                // Any failure, during serialization or while adding the tab, is reported with the
                // same generic message.
                MessageBox.Show("Não foi possível Visualizar Metadados", 
                    "Visualizar Metadados", MessageBoxButton.OK);
            }
        }

        public void Imprime_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            try
            {
                if (ficheiroMetadados == null)
                {
                    // A null file only produces a prompt, and neither the choice dialog nor a
                    // print starts.
                    MessageBox.Show("Selecione um Ficheiro de Metadados a Imprimir.", 
                        "Imprimir Metadados", MessageBoxButton.OK);
                }
                else
                {
                    // Prints from DocumentoX, the file's XML document, whereas viewing and
                    // downloading serialize ObjectosXML. The converter turns that XML into HTML,
                    // which both the PDF path and the browser path then consume.
                    string textoHTMLFicheiro = Visualizacao.Converte_Texto_HTML
                        ( ficheiroMetadados.DocumentoX.Root.ToString());

                    // Removes the "Back to Top" anchor and shortens the title by exact,
                    // case-sensitive text replacement. If the converter's output differs by even
                    // one character, that text stays in the printout.
                    string textoHTMLFicheiroConvertido = textoHTMLFicheiro
                        .Replace("<A HREF=\"#Top\">Back to Top</A>", "")
                        .Replace("ISO-19139 Metadata", "Metadata");

                    // Resetting before the dialog means a choice left over from an earlier print
                    // cannot be reused when the user closes the dialog without choosing.
                    impressaoPDF = null;
                    Controlo_EscolhaTipoImpressao controloEscolhaTipoImpressao = new Controlo_EscolhaTipoImpressao(this);

                    bool? res = controloEscolhaTipoImpressao.ShowDialog();

                    if (impressaoPDF.HasValue && impressaoPDF.Value)
                    {
                        #region PDF

                        // Suggests a .pdf extension and filters to PDF files.
                        SaveFileDialog dialog = new SaveFileDialog
                        {
                            DefaultExt = ".pdf",
                            Filter = "PDF (*.pdf)|*.pdf",
                            Title = "Escolha a localização do ficheiro PDF"
                        };

                        // Passing the owning window makes the save dialog modal to the application
                        // window.
                        Window pai = Window.GetWindow(this);
                        bool? downloadSaveData = dialog.ShowDialog(pai);

                        if ((downloadSaveData != null) && ((bool)downloadSaveData == true))
                        {
                            if (dialog.FileNames.Length > 0)
                            {
                                // The wait cursor is set only once a file has been chosen, and the
                                // finally block clears it whether the PDF is written or fails.
                                Mouse.OverrideCursor = Cursors.Wait;
                                string fileName = dialog.FileNames[0];

                                try
                                {
                                    // Creates an A4 document. FileMode.Create replaces any
                                    // existing file at the chosen path.
                                    Document doc = new Document(iTextSharp.text.PageSize.A4);
                                    PdfWriter wri = PdfWriter.GetInstance(doc, new FileStream(fileName, FileMode.Create));
                                    
                                    // The iText Document must be open before any content is parsed
                                    // into it.
                                    doc.Open();
                                    HTMLWorker html = new HTMLWorker(doc);

                                    StringReader read = new StringReader(textoHTMLFicheiroConvertido);

                                    // XMLWorkerHelper parses the converted text as XHTML, so it
                                    // must be well-formed markup. A parse error lands in the catch
                                    // below and shows the PDF failure message.
                                    XMLWorkerHelper.GetInstance().ParseXHtml(wri, doc, read);

                                    // Closing the document finishes and writes out the PDF.
                                    doc.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("Não foi possível imprimir para ficheiro PDF.");
                                }
                                finally
                                {
                                    Mouse.OverrideCursor = null;
                                }
                            }
                        }
                        #endregion
                    }
                    else if (impressaoPDF.HasValue)
                    {
                        #region Texto

                        // Non-PDF branch: the HTML is loaded into an off-screen WinForms
                        // WebBrowser and its print dialog is shown. The browser's page-setup
                        // values in the registry are changed for the print and restored later.
                        RegistryKey key;
                        string defaultHeader;
                        string defaultFooter;


                        // Opens the page-setup key writable, trying the current user first and
                        // then the machine-wide hive. If neither exists, key stays null, the next
                        // call throws, and the outer catch shows the generic print error.
                        key = Registry.CurrentUser.
                            OpenSubKey("Software\\\\Microsoft\\\\Internet Explorer\\\\PageSetup", true);
                        if (key == null)
                            key = Registry.LocalMachine.OpenSubKey("Software\\\\Microsoft\\\\Internet Explorer\\\\PageSetup", true);

                        // Keeps the current header and footer so the background task can write
                        // them back after printing.
                        defaultHeader = (string)key.GetValue("header");
                        defaultFooter = (string)key.GetValue("footer");


                        // Opens a second handle on the current user's page-setup key for the
                        // background-printing flag, and keeps its present value for restoring
                        // later.
                        RegistryKey regKey = Registry.CurrentUser.OpenSubKey
                            ("Software\\Microsoft\\Internet Explorer\\PageSetup", true);

                        object defaultValue = regKey.GetValue("Print_Background");
                        try
                        {
                            // Turns on background printing so colours and backgrounds in the HTML
                            // appear on paper. A failure to write the flag is ignored and printing
                            // continues.
                            regKey.SetValue("Print_Background", "yes");
                        }
                        catch { }
                        // The browser is never added to a window. Setting DocumentText further
                        // down is what loads the HTML into it.
                        System.Windows.Forms.WebBrowser webBrowser = new System.Windows.Forms.WebBrowser();
                        // Handlers are chained: the ProgressChanged handler is only attached once
                        // navigation has happened. The jaImprimiu flag, local to each navigation,
                        // lets the print dialog open at most once even if completion is reported
                        // repeatedly.
                        webBrowser.Navigated += (sender, e) =>
                        {
                            bool jaImprimiu = false;
                            webBrowser.ProgressChanged += (sender2, e2) =>
                            {
                                // Loading counts as finished when CurrentProgress equals
                                // MaximumProgress.
                                if (e2.CurrentProgress == e2.MaximumProgress && !jaImprimiu)
                                {
                                    jaImprimiu = true;

                                    // Goes through the MSHTML DOM and opens the print dialog only
                                    // when the loaded body has inner HTML.
                                    if ((((sender2 as System.Windows.Forms.WebBrowser).Document.DomDocument) as mshtml.HTMLDocument).body.innerHTML != null)
                                    {
                                        webBrowser.ShowPrintDialog();
                                        // A background task waits 30 seconds after the print
                                        // dialog is shown, then writes back the saved header,
                                        // footer and background flag. Any error during that
                                        // restore is swallowed. A print that reads the page setup
                                        // after the 30 seconds sees the original values.
                                        Task<int> wait = Task.Factory.StartNew(() =>
                                        {
                                            try
                                            {
                                                System.Threading.Thread.Sleep(30000);
                                                key.SetValue("header", defaultHeader);
                                                key.SetValue("footer", defaultFooter);
                                                // Back to the normal
                                                regKey.SetValue("Print_Background", defaultValue);
                                                key.Close();
                                            }
                                            catch 
                                            {
                                            }
                                            return 1;
                                        });
                                    }
                                }
                            };
                        };


                        try
                        {
                            // The header and footer are blanked before DocumentText is assigned,
                            // because assigning it starts the load that leads to the print. A
                            // failure here is ignored.
                            key.SetValue("header", "");
                            key.SetValue("footer", "");
                        }
                        catch { }

                        // Assigning DocumentText starts navigation, which raises Navigated and
                        // then ProgressChanged. The handlers above must therefore be attached
                        // before this line.
                        webBrowser.DocumentText = textoHTMLFicheiroConvertido;
                        #endregion
                    }
                }
            }
            catch
            {
                // Any exception in the branches above that is not caught internally, such as a
                // missing registry key or a conversion error, ends here.
                MessageBox.Show("Não foi possível Imprimir Metadados",
                    "Imprimir Metadados", MessageBoxButton.OK);
            }
        }

        public void Edita_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            try
            {
                if (ficheiroMetadados == null)
                {
                    // A null file only produces a prompt, and the editor is not opened.
                    MessageBox.Show("Selecione um Ficheiro de Metadados a Editar.",
                        "Editar Metadados", MessageBoxButton.OK);
                }
                else
                {
                    // Today's date is written into the in-memory metadata before the editor opens,
                    // so the editor shows it. Nothing is saved here; the file changes in storage
                    // only if the user saves from the editor.
                    ActualizaDataMetadadosParaDiaHoje(ficheiroMetadados);
                    AbreEditorMetadados(ficheiroMetadados);
                }
            }
            catch (Exception ex)
            {
                // The error text is the generic message, followed by a colon and the exception
                // message on the next line.
                StringBuilder mensagemErro = new StringBuilder();
                mensagemErro.Append("Não foi possível Editar Metadados");
                if (ex.Message != null)
                {
                    mensagemErro.AppendLine(":");
                    mensagemErro.AppendLine(ex.Message);
                }
                MessageBox.Show(mensagemErro.ToString(),
                    "Editar Metadados", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Actualiza a data de criação/alteração dos metadados para o dia de hoje.
        /// </summary>
        /// <param name="ficheiroMetadados"></param>
        private void ActualizaDataMetadadosParaDiaHoje(FicheiroMetadados ficheiroMetadados)
        {
            // Calls Obtem_DataMetadadosModel once to make sure the date object exists
            // (CriaObjecto), and a second time to reach its context.
            IObjectosXML objectosXMLOriginais = ficheiroMetadados.ObjectosXML;
            
            IModel dataMetadadosModel = objectosXMLOriginais.Obtem_DataMetadadosModel();
            dataMetadadosModel.CriaObjecto();

            IModel dataMetadadosModelContexto = ficheiroMetadados.ObjectosXML.Obtem_DataMetadadosModel();
            // The context is dynamic, so Date is resolved at run time. If the object has no such
            // member, a RuntimeBinderException propagates to the caller, and
            // Edita_FicheiroMetadados reports it with the exception message.
            dynamic dataMetadadosObj = dataMetadadosModelContexto.ObtemContexto();
            // Writes the date as a four-digit year, two-digit month and two-digit day separated by
            // hyphens.
            dataMetadadosObj.Date = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Cria um novo ficheiro de metadados no contentor seleccionado e abre-o no Editor EdMInA
        /// </summary>
        public void Edita_FicheiroMetadadosNovo()
        {
            // The file name is requested in a dialog owned by this control's window, and all
            // further work happens in its Closed handler.
            var filenameEntry = new Windows.MetadataFilenameEntry();
            filenameEntry.Owner = Window.GetWindow(this);

            // Closed fires before ShowDialog returns, so the file is created while the dialog call
            // is still on the stack. Only an explicit true result proceeds; cancelling or closing
            // the window does nothing.
            filenameEntry.Closed += (sender, ev) =>
            {
                if (filenameEntry.DialogResult == true)
                {
                    try
                    {
                        string filename = filenameEntry.MetadataFilename;

                        // The new file goes into the container selected in the tree, so a
                        // container must be selected when the dialog closes.
                        ContentorMetadados contentor = ObtemContentorSeleccionado();
                        IFonteMetadados fonteMetadados = contentor.FonteMetadados;

                        // GetNewMetadataFile can throw ArgumentException. The catch below reads a
                        // ParamName of "filename" as a name clash with an existing file and asks
                        // for another name.
                        FicheiroMetadados ficheiroMetadados = contentor.GetNewMetadataFile(filename);

                        // A new file starts with empty INSPIRE objects from the source's format
                        // factory. Its date is set and it is saved before the editor opens, so the
                        // file already exists in storage.
                        ficheiroMetadados.ObjectosXML = fonteMetadados.FabricaFormatoMetadados.ObtemObjectosXML("INSPIRE");
                        ActualizaDataMetadadosParaDiaHoje(ficheiroMetadados);
                        ficheiroMetadados.Grava_Ficheiro();

                        // Refresh runs before the editor tab is added, so it reloads the grid that
                        // is selected at that moment.
                        Refresh();
                        AbreEditorMetadados(ficheiroMetadados);
                    }
                    catch (ArgumentException ex)
                    {
                        // Any other ArgumentException, or any other exception type, gets the
                        // generic message.
                        if (!string.IsNullOrEmpty(ex.ParamName) && ex.ParamName == "filename")
                        {
                            MessageBox.Show("Já existe um ficheiro de metadados com o mesmo nome." + Environment.NewLine + "Por favor escolha outro nome para o ficheiro.",
                            "Criar novo ficheiro de metadados", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível editar metadados",
                                "Criar novo ficheiro de metadados", MessageBoxButton.OK);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Não foi possível editar metadados",
                            "Criar novo ficheiro de metadados", MessageBoxButton.OK);
                    }
                }
            };

            filenameEntry.ShowDialog();
        }

        private void AbreEditorMetadados(FicheiroMetadados ficheiroMetadados)
        {
            // Each call builds a new editor and a new tab. The editor's SeparadorAFechar is passed
            // to the tab together with the content.
            Home_EdMInA home_EdMInA = new Home_EdMInA(ficheiroMetadados);
            TabItem separador = Separador.AcrescentaSeparador(Separadores, "Ficheiro: " + ficheiroMetadados.NomeFicheiroMetadados, home_EdMInA, home_EdMInA.SeparadorAFechar);

            // The editor's interface is activated only while its left menu does not exist yet, so
            // an interface that is already built is not activated a second time.
            if (home_EdMInA.interfaceUtilizador._menuLateralEsquerdo == null)
            {
                home_EdMInA.interfaceUtilizador.Activar_InterfaceUtilizador();
            }
        }

        public void Grava_FicheiroMetadadosConvertido(XDocument documentoConvertido, string nomeFicheiro)
        {
            try
            {
                ContentorMetadados contentor = ObtemContentorSeleccionado();
                IFonteMetadados fonteMetadados = contentor.FonteMetadados;

                // The output name appends a suffix, so "rios" becomes "rios_INSPIRE.xml".
                var nomeFicheiroConverter = nomeFicheiro + "_INSPIRE.xml";
                string caminhoFicheiroConverter = contentor.CaminhoContentor;
                // The separator follows the form of the container path. A path containing a
                // backslash gets one (for example C:\dados gives C:\dados\rios_INSPIRE.xml), and
                // any other path gets a forward slash (for example dados/area gives
                // dados/area/rios_INSPIRE.xml).
                if (caminhoFicheiroConverter.Contains("\\"))
                {
                    caminhoFicheiroConverter = caminhoFicheiroConverter + "\\" + nomeFicheiroConverter;
                }
                else
                {
                    caminhoFicheiroConverter = caminhoFicheiroConverter + "/" + nomeFicheiroConverter;
                }

                FicheiroMetadados ficheiroConverter;
                // File-system sources create the file through the container, as new files do.
                // Other sources construct it from the composed path, which is used only in that
                // branch.
                if (fonteMetadados.TipoFonte == TipoLocalizacaoFicheiro.SistemaFicheiros)
                {
                    ficheiroConverter = contentor.GetNewMetadataFile(nomeFicheiroConverter);
                }
                else
                {
                    ficheiroConverter = new FicheiroMetadados(fonteMetadados, caminhoFicheiroConverter);
                }

                // The converted document becomes the file's INSPIRE objects. The file is written,
                // the visible grid is reloaded, and success is reported.
                ficheiroConverter.ObjectosXML = fonteMetadados.FabricaFormatoMetadados.ObtemObjectosXML("INSPIRE", documentoConvertido);
                ficheiroConverter.Grava_Ficheiro();
                Refresh();
                MessageBox.Show("A conversão foi bem sucedida.", "Editar Metadados Convertidos", MessageBoxButton.OK);
            }
            catch
            {
                // Any failure while composing, creating or saving the file gives a single
                // conversion error, and nothing is refreshed.
                MessageBox.Show("Não foi possível Converter Metadados",
                        "Converter Metadados", MessageBoxButton.OK);
            }
        }

        //////////////Operações de Refrescamento da Interface e Âmbito dos Botões

        public void Refresh()
        {
            // SelectedItem must not be null. Only TabItem selections are handled, and other item
            // types leave every grid untouched.
            object item = Separadores.SelectedItem;
            Grelha_ListaFicheirosMetadados grelha = null;

            switch (item.GetType().Name)
            {
                case "TabItem":
                    // A tab holding a plain grid reloads it with the container's full file list.
                    if ((item as TabItem).Content is Grelha_ListaFicheirosMetadados)
                    {
                        grelha = (item as TabItem).Content as Grelha_ListaFicheirosMetadados;
                        Actualiza_GrelhaListaFicheirosMetadados(grelha);
                    }
                    else if ((item as TabItem).Content is Controlo_ListagensMetadados)
                    {
                        // The approval control's inner tab control is the first child of the Grid
                        // that forms its content, and the grid of its selected inner tab is
                        // reloaded.
                        TabItem tabItem = ((((item as TabItem).Content as Controlo_ListagensMetadados).
                            Content as Grid).Children[0] as Separador_View
                            ).SelectedItem as TabItem;

                        grelha = tabItem.Content as Grelha_ListaFicheirosMetadados;
                        // The header text "Área de Aprovados" is the only thing that separates the
                        // approved list from the working list. A tab with any other header loads
                        // the working list.
                        if (tabItem.Header.Equals("Área de Aprovados"))
                        {
                            Actualiza_GrelhaListaFicheirosMetadadosAprovados(grelha);
                        }
                        else
                        {
                            Actualiza_GrelhaListaFicheirosMetadados(grelha);
                        }
                    }
                    break;
            }
        }

        //////////////Selecção de Fontes de Metadados

        private void buttonLoginToSistemaMetadadosPelrivio_Click(object sender, RoutedEventArgs e)
        {
            // Opens the source at the configured base URL combined with the configured container
            // path.
            AbreFonteMetadadosEspecifica(URLIDEiA + RelativePathIDEiAEntidades);
        }

        private void BotaoEscolherFonteMetadados_SistemaFicheiros_Click(object sender, RoutedEventArgs e)
        {
            // An empty string from the folder picker is treated as cancel, and no source is
            // opened.
            string directoriaSeleccionada = SistemaFicheiros.Localiza_Directoria
                            ("Selecione a pasta que contém os Metadados:");

            if (directoriaSeleccionada != string.Empty)
            {
                AbreFonteMetadadosEspecifica(directoriaSeleccionada);
            }
        }

        private void BotaoEscolherFonteMetadados_SistemaMetadadosRegional_PortalIDEiA_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BotaoEscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades_Click(object sender, RoutedEventArgs e)
        {
        }

        private void BotaoEscolherFonteMetadados_Especifica_Click(object sender, RoutedEventArgs e)
        {
            // The chooser is shown modelessly with Show, so this handler returns at once and the
            // source opens later from the Closing handler.
            Controlo_EscolhaFonteMetadadosEspecifica controlo_EscolhaFonteMetadadosEspecifica = 
                new Controlo_EscolhaFonteMetadadosEspecifica();

            controlo_EscolhaFonteMetadadosEspecifica.Closing += (sender2, cancelEventArgs) =>
            {
                // Because of the ?? true, a window closed without setting DialogResult (null)
                // counts as acceptance. Only an explicit false skips opening the source.
                if (controlo_EscolhaFonteMetadadosEspecifica.DialogResult ?? true)
                {
                    AbreFonteMetadadosEspecifica(controlo_EscolhaFonteMetadadosEspecifica.FonteMetadadosPreenchida);
                }
            };
            
            controlo_EscolhaFonteMetadadosEspecifica.Show();
        }

        private void BotaoEscolherFonteMetadados_SQLServer_Click(object sender, RoutedEventArgs e)
        {
            var controloServidoresSQL = new Controlo_ServidoresSQL();
            // The server list must return true and a non-null selected server before a source is
            // opened.
            if (controloServidoresSQL.ShowDialog() == true && controloServidoresSQL.ServidorSeleccionado != null)
            {
                AbreFonteMetadadosEspecifica(controloServidoresSQL.ServidorSeleccionado);
            }
        }

        private void AbreFonteMetadadosEspecifica(string caminhoFonteMetadados)
        {
            try
            {
                // The inner try separates connection failures, from the factory or from copying
                // the start screen's authentication, and gives them their own message and an early
                // return. Failures while adding to the tree fall to the outer catch.
                IFonteMetadados fonteMetadados = null;
                try
                {
                    fonteMetadados = Fabrica_FonteMetadados.Obtem_FonteMetadados(caminhoFonteMetadados); 
                    fonteMetadados.Autenticacao = EcraInicial.Autenticacao.Autenticacao;
                }
                catch
                {
                    MessageBox.Show("A ligação à Fonte de Metadados falhou.");
                    return;
                }
                // After the new source is added to the tree, the button set is recomputed for
                // whatever the tree now reports as selected.
                Arvore_FontesMetadados.Acrescenta_FonteMetadados(fonteMetadados);
                ActualizaInterfaceUtilizador_OperacoesDisponiveis(Arvore_FontesMetadados.Obtem_ItemSeleccionado(null));
            }
            catch
            {
                MessageBox.Show("Não foi possível Abrir Fonte de Metadados",
                    "Abrir Fonte de Metadados", MessageBoxButton.OK);
            }
        }

        private void SeleccionaSeparador(Separador_Item_View separador_Item_View)
        {
            try
            {
                // Makes the general tab visible and selects the given tab item. Any exception is
                // ignored.
                this.Separador_Geral.Visibility = System.Windows.Visibility.Visible;
                this.Separadores.SelectedItem = separador_Item_View;
            }
            catch { }
        }

        //////////////Actualização da Interface

        public void ActualizaInterfaceUtilizador_OperacoesDisponiveis(object itemActual)
        {
            // A null item leaves every button as it was.
            if (itemActual == null)
                return;

            IFonteMetadados fonteMetadados = null;

            // Tree items are unwrapped to their Header, which holds the view. The switch then
            // compares runtime type names as strings, so a derived or renamed view type falls
            // through without changing any button.
            if (itemActual is TreeViewItem)
            {
                itemActual = (itemActual as TreeViewItem).Header;
            }
            
            switch (itemActual.GetType().Name)
            {
                #region DataContexts de ItemArvore_FonteMetadadosViewModel

                // Source node: the node's own refresh button follows PermiteObterContentores,
                // search follows PermitePesquisar, and of the toolbar only help is shown besides
                // search.
                case "ItemArvore_FonteMetadadosView":
                    ItemArvore_FonteMetadadosView itemArvore_FonteMetadadosView = 
                        itemActual as ItemArvore_FonteMetadadosView;
                    fonteMetadados = (itemArvore_FonteMetadadosView.DataContext as ItemArvore_FonteMetadadosViewModel).FonteMetadadosModel;
                    // The node's own refresh button may not exist yet, so it is only updated when
                    // present.
                    if (itemArvore_FonteMetadadosView.Botao_Refresh != null)
                    {
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(fonteMetadados.PermiteObterContentores, itemArvore_FonteMetadadosView.Botao_Refresh);
                    }
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(fonteMetadados.PermitePesquisar, ControloBotoes.Botao_Pesquisar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Criar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Descarregar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Editar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Visualizar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Imprimir);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Refresh);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                    break;

                #endregion

                #region DataContexts de ItemArvore_ContentorMetadadosViewModel

                // Container node: listing depends on the source being able to enumerate
                // containers, creating depends on PermiteAdicionarMetadados, and the file-level
                // buttons are hidden because no file grid is shown.
                case "ItemArvore_ContentorMetadadosView":
                    ItemArvore_ContentorMetadadosView itemArvore_ContentorMetadadosView = 
                        itemActual as ItemArvore_ContentorMetadadosView;
                    ContentorMetadados contentorMetadados =
                        (itemArvore_ContentorMetadadosView.DataContext as ItemArvore_ContentorMetadadosViewModel).ContentorMetadados;

                    fonteMetadados = contentorMetadados.FonteMetadados;
                    
                    if (fonteMetadados != null)
                    {
                        // The node's refresh button is shown only when the source can enumerate
                        // containers and this container actually has sub-containers.
                        if (fonteMetadados.PermiteObterContentores)
                            ActualizaVisibilidade_ElementoInterfaceUtilizador
                                (contentorMetadados.Contem_SubContentoresMetadados, itemArvore_ContentorMetadadosView.Botao_Refresh);
                        else
                            ActualizaVisibilidade_ElementoInterfaceUtilizador
                                (false, itemArvore_ContentorMetadadosView.Botao_Refresh);

                        ActualizaVisibilidade_ElementoInterfaceUtilizador
                            (fonteMetadados.PermitePesquisar, ControloBotoes.Botao_Pesquisar);

                        ActualizaVisibilidade_ElementoInterfaceUtilizador
                            (fonteMetadados.PermiteObterContentores, ControloBotoes.Botao_Listar);
                    }
                    
                    ActualizaVisibilidade_ElementoInterfaceUtilizador
                        (fonteMetadados.PermiteAdicionarMetadados, ControloBotoes.Botao_Criar);

                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Descarregar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Editar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Visualizar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Imprimir);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Refresh);
                    ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                    break;

                #endregion

                // For tabs, the type of the tab content decides the button set. Content of any
                // other type leaves the buttons as they were.
                case "TabItem":

                    #region DataContexts de ContentorMetadados e Grelha_ListaFicheirosMetadados

                    // Plain file grid: create, download, edit, view, print, convert, delete,
                    // refresh and help are shown. Search, list, upload, save and submit are
                    // hidden.
                    if ((itemActual as TabItem).Content is Grelha_ListaFicheirosMetadados)
                    {
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Criar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Descarregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Editar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Visualizar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Imprimir);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Converter);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Eliminar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Refresh);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                        break;
                    }

                    #endregion

                    #region DataContexts de Controlo_ListagensMetadados

                    else if ((itemActual as TabItem).Content is Controlo_ListagensMetadados)
                    {
                        // The approval control is inspected through its inner tab control. If no
                        // inner tab is selected, the method returns early and leaves the previous
                        // button set in place.
                        Controlo_ListagensMetadados controlo_ListagensMetadados = (itemActual as TabItem).Content as Controlo_ListagensMetadados;
                        TabItem tabItemSeleccionado = ((((controlo_ListagensMetadados.Content as Grid).
                            Children[0] as Separador_View).SelectedItem)) as TabItem;

                        if (tabItemSeleccionado == null)
                            return;

                        fonteMetadados = controlo_ListagensMetadados.MetadataSource;
                        
                        // The approved area allows only download, edit, view, print, refresh and
                        // help. The working area also allows create, upload, convert, submit and
                        // delete.
                        if (tabItemSeleccionado.Header.Equals("Área de Aprovados"))
                        {
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Criar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Descarregar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Editar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Visualizar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Imprimir);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Refresh);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                        }
                        else
                        {
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Criar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Carregar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Descarregar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Editar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Visualizar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Imprimir);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Converter);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_SubmeterAprovar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Eliminar);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Refresh);
                            ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                        }
                    }

                    #endregion

                    #region DataContexts de Home_EdMInA

                    else if ((itemActual as TabItem).Content is Home_EdMInA)
                    {
                        // Editor tab: only download, save and help are available.
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Criar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Descarregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Editar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Visualizar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Imprimir);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Gravar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Refresh);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                    }

                    #endregion

                    #region DataContexts de Controlo_EdicaoMultiplosFicheirosMetadados

                    else if ((itemActual as TabItem).Content is Controlo_EdicaoMultiplosFicheirosMetadados)
                    {
                        // Multi-file editing tab: only help is shown.
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Criar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Descarregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Editar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Visualizar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Imprimir);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Refresh);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                    }

                    #endregion

                    #region DataContexts de Controlo_VisualizacaoMetadados

                    else if ((itemActual as TabItem).Content is Controlo_VisualizacaoMetadados)
                    {
                        // XML viewer tab: only help is shown.
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Pesquisar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Listar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Criar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Carregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Descarregar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Editar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Visualizar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Imprimir);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Converter);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Gravar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_SubmeterAprovar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Eliminar);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(false, ControloBotoes.Botao_Refresh);
                        ActualizaVisibilidade_ElementoInterfaceUtilizador(true, ControloBotoes.Botao_Ajuda);
                    }

                    #endregion

                    break;
            }
        }

        /// <summary>
        /// Hidden elements are Collapsed rather than Hidden, so they take no space and the
        /// remaining buttons close up.
        /// </summary>
        public static void ActualizaVisibilidade_ElementoInterfaceUtilizador(bool permite, UIElement elementoInterfaceUtilizador)
        {
            if (permite)
            {
                elementoInterfaceUtilizador.Visibility = Visibility.Visible;
            }
            else
            {
                elementoInterfaceUtilizador.Visibility = Visibility.Collapsed;
            }
        }

        //////////////Operações Relacionadas com os Botões Activos

        public void Botao_ListarMetadados()
        {
            try
            {
                // Listing requires a container selected in the tree, and otherwise only a prompt
                // is shown.
                if (Arvore_FontesMetadados.ExisteContentorSeleccionado == false)
                {
                    MessageBox.Show("Selecione um Contentor de Metadados.");
                }
                else
                {
                    // The wait cursor is reset in the finally block, including on the prompt path
                    // and on failure.
                    this.Cursor = System.Windows.Input.Cursors.Wait;
                    
                    ContentorMetadados contentorActivo = ObtemContentorSeleccionado();

                    // The tab header is "Lista de Ficheiros: " followed by the container name.
                    string nomeSeparador = string.Format("Lista de Ficheiros: {0}", contentorActivo.NomeContentor);

                    // Sources that support approval get a two-area control whose grids are loaded
                    // lazily. Each grid fetches its list only the first time its tab is selected,
                    // while its ItemsSource is still null.
                    if (contentorActivo.FonteMetadados.PermiteAprovarMetadados)
                    {
                        Controlo_ListagensMetadados controloAprovacoes = new Controlo_ListagensMetadados
                        {
                            MetadataSource = contentorActivo.FonteMetadados
                            
                        };

                        // On every inner tab change the button set is recomputed for the control's
                        // parent, which is the hosting TabItem once the control has been added as
                        // a tab.
                        controloAprovacoes.Separadores.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler
                            ((s, e) =>
                            {
                                ActualizaInterfaceUtilizador_OperacoesDisponiveis(controloAprovacoes.Parent);

                                if (e.AddedItems.Contains(controloAprovacoes.Separador_Trabalho))
                                {
                                    if(controloAprovacoes.Grelha_Trabalho.ItemsSource==null) Actualiza_GrelhaListaFicheirosMetadados(controloAprovacoes.Grelha_Trabalho);
                                }
                                else if (e.AddedItems.Contains(controloAprovacoes.Separador_Aprovados))
                                {
                                    if(controloAprovacoes.Grelha_Aprovados.ItemsSource==null) Actualiza_GrelhaListaFicheirosMetadadosAprovados(controloAprovacoes.Grelha_Aprovados);
                                }
                            });
                        // Both grids are bound to the selected container before the control is
                        // added, because the lazy loaders read each grid's Contentor.
                        controloAprovacoes.Grelha_Trabalho.Contentor = ObtemContentorSeleccionado();
                        controloAprovacoes.Grelha_Aprovados.Contentor = ObtemContentorSeleccionado();

                        Separador.AcrescentaSeparador(Separadores, nomeSeparador, controloAprovacoes);
                    }
                    else
                    {
                        // Sources without approval get one grid, which is added and loaded at
                        // once.
                        Grelha_ListaFicheirosMetadados grelha = AcrescentaSeparador_GrelhaListaFicheiros(nomeSeparador);

                        Actualiza_GrelhaListaFicheirosMetadados(grelha);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Não foi possível Listar Metadados",
                    "Listar Metadados", MessageBoxButton.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        private void Actualiza_GrelhaListaFicheirosMetadadosAprovados(Grelha_ListaFicheirosMetadados grelha)
        {
            // http://code.msdn.microsoft.com/windowsdesktop/CSRxLoadingDataJustOnceWhen-7d605fa1/view/SourceCode
            ObservableCollection<FicheiroMetadados> listaFicheirosMetadados;
            // The container is captured from the grid before the background work starts, so a
            // later change of tree selection does not affect this load.
            var contentorSeleccionado = grelha.Contentor;

            // Observable.Start runs the action at once on a background scheduler. The list is
            // fetched there, and the assignment to ItemsSource is sent to the UI thread through
            // the dispatcher, because WPF controls may only be touched on their own thread.
            var obs = Observable.Start( () =>
            {
                listaFicheirosMetadados = contentorSeleccionado.Obtem_FicheirosMetadadosAprovados();

                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    grelha.ItemsSource = listaFicheirosMetadados;
                }));
            });
        }

        private void Actualiza_GrelhaListaFicheirosMetadados(Grelha_ListaFicheirosMetadados grelha)
        {
            // http://code.msdn.microsoft.com/windowsdesktop/CSRxLoadingDataJustOnceWhen-7d605fa1/view/SourceCode
            ObservableCollection<FicheiroMetadados> listaFicheirosMetadados;
            // Same pattern as the approved list, but it fetches all files of the container. A
            // failure shows a message from the background thread and leaves the grid's previous
            // items in place.
            var contentorSeleccionado = grelha.Contentor;

            var obs = Observable.Start(() =>
            {
                try
                {
                    listaFicheirosMetadados = contentorSeleccionado.Obtem_FicheirosMetadados();

                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        grelha.ItemsSource = listaFicheirosMetadados;
                    }));
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possível atualizar a Listagem de Metadados."
                        + Environment.NewLine + Environment.NewLine
                        + "Por favor tente novamente ou contacte a Equipa do Inspire Açores.");
                }
            });
        }

        public void CarregarMetadados()
        {
            Window parent = Window.GetWindow(this);

            // Uploading goes to the container selected in the tree, and that selection must exist.
            ContentorMetadados contentorSeleccionado = ObtemContentorSeleccionado();
            string caminhoContentor = contentorSeleccionado.CaminhoContentor;

            // Several .xml files can be picked at once, and each must exist.
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Multiselect = true,
                CheckFileExists = true,
                DefaultExt = ".xml",
                Filter = "Ficheiros de metadados|*.xml"
            };

            bool? result = openFileDialog.ShowDialog(parent);

            // Continues only on confirmation with at least one file chosen.
            if (result == true && openFileDialog.SafeFileNames.Length !=0)
            {
                // SafeFileNames holds names without folders. OpenFiles opens the streams in the
                // same order, so filenames[i] and fileStreams[i] refer to the same file.
                var filenames = openFileDialog.SafeFileNames;
                var fileStreams = openFileDialog.OpenFiles();

                var progress = new Windows.ProgressWindow("A carregar metadados", parent);

                // The progress range runs from 0 to the number of files and starts at 0.
                progress.SetProgressValues(0, filenames.Length, 0);
                // The first action runs as the progress window's asynchronous task, and the second
                // runs when that task completes.
                progress.ExecuteAsyncTask(() =>
                    {
                        // Called with the names that already exist in the container. It shows them
                        // in one message only when the list is not empty, and those files are left
                        // as they are.
                        Action<string[]> MostraFicheirosNaoCarregados = existingFilenames =>
                            {
                                if (existingFilenames.Length != 0)
                                {
                                    var sb = new StringBuilder();
                                    sb.AppendLine("Os ficheiros seguintes já existem:");

                                    foreach (string fn in existingFilenames)
                                    {
                                        sb.Append("\t").AppendLine(fn);
                                    }

                                    sb.AppendLine();
                                    sb.AppendLine("Para substituir estes ficheiros, terá de os apagar manualmente.");

                                    MessageBox.Show(sb.ToString(), "Ficheiros existentes", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                            };

                        // Receives a zero-based index and whether the file was loaded, and reports
                        // index+1. The third of five files (index 2) therefore moves the bar to 3
                        // of 5, with a status saying it was loaded or ignored.
                        Action<int, bool> atualizarProgresso = (fileIndex, fileLoaded) =>
                            {
                                string estadoCarregamento = string.Format("Ficheiro {0} {1}.", filenames[fileIndex], fileLoaded ? "carregado" : "ignorado");
                                progress.ReportProgress(fileIndex + 1, "Ficheiro " + estadoCarregamento);
                            };

                        // The source itself performs the upload to the container path and calls
                        // back for files that already exist and for each file's progress.
                        contentorSeleccionado.FonteMetadados.UploadMetadataFiles(caminhoContentor, filenames, fileStreams, MostraFicheirosNaoCarregados, atualizarProgresso);
                    },
                    () =>
                    {
                        // Once all files are processed, the grid is reloaded and completion is
                        // reported.
                        Refresh();
                        MessageBox.Show("Carregamento de metadados terminado.", "Carregar Metadados", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                );

                progress.ShowProgress();
            }
        }

        public void Botao_SubmeterAprovarMetadados(object sender, RoutedEventArgs e)
        {
            try
            {
                // The submit button stays disabled while submitting and is re-enabled in the
                // finally block, whatever the outcome.
                AlteraEstado_BotoesAprovacao(false);

                List<FicheiroMetadados> ficheirosSeleccionados = ObtemFicheirosSeleccionados();

                // An empty selection only produces a prompt.
                if (ficheirosSeleccionados.Count == 0)
                {
                    MessageBox.Show("Por favor selecione pelo menos um Ficheiro de Metadados a Aprovar",
                        "Aprovar Metadados", MessageBoxButton.OK);
                }
                else
                {
                    // Verificar se é necessário actualizar a versão
                    string versaoGeMAInstalada = VersaoGeMA.NumeroVersaoInstalada();
                    // If a newer version is available, a message asks the user to update and
                    // nothing is submitted.
                    string versaoGeMAMaisRecente = VersaoGeMA.NumeroVersaoMaisRecente();

                    if (VersaoGeMA.ExisteVersaoMaisRecenteDisponivel(versaoGeMAInstalada, versaoGeMAMaisRecente))
                    {
                        string mensagemNovaVersao = "GeMA 2020" + Environment.NewLine + "Está disponível uma nova versão do GeMA. Por favor proceda à sua actualização antes de submeter metadados." + Environment.NewLine + Environment.NewLine + "Versão Instalada: " + versaoGeMAInstalada + Environment.NewLine + "Versão Mais Recente: " + versaoGeMAMaisRecente + Environment.NewLine + Environment.NewLine + "Deverá proceder à desinstalação da versão antiga antes de instalar a nova versão.";
                        MessageBox.Show(mensagemNovaVersao,
                        "Nova Versão Disponível", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        // The format and already-approved messages are added at most once each,
                        // because of the Contains checks. The validation message is added again
                        // for every file that fails validation.
                        string mensagemFicheiroPreviamenteAprovado = "Um ou mais ficheiros já estavam aprovados, pelo que não foram submetidos para aprovação.";
                        string mensagemFicheiroNaoINSPIRE = "Um ou mais ficheiros não se encontram em Formato INSPIRE, pelo que não foram submetidos para aprovação.";
                        string mensagemErroValidacao = "Não é possível submeter. Deve preencher todos os campos obrigatórios e verificar se existem campos com erro.";
                        string mensagemErros = string.Empty;

                        // Each file must pass three checks: it is in "ISO 19139/INSPIRE" format,
                        // all its editor controls validate, and it is not already approved. Only a
                        // file that passes all three is submitted.
                        foreach (FicheiroMetadados ficheiroMetadados in ficheirosSeleccionados)
                        {
                            bool metadadosValidos = true;

                            // The format name is compared by exact, case-sensitive string
                            // equality.
                            if (!(ficheiroMetadados.FormatoMetadados.Equals("ISO 19139/INSPIRE")))
                            {
                                if (!mensagemErros.Contains(mensagemFicheiroNaoINSPIRE))
                                {
                                    mensagemErros = mensagemErros + Environment.NewLine + Environment.NewLine + mensagemFicheiroNaoINSPIRE;
                                }
                                metadadosValidos = false;
                            }

                            if (ficheiroMetadados.FormatoMetadados.Equals("ISO 19139/INSPIRE"))
                            {
                                // ValidacaoActiva is static, so its value is saved, forced on for
                                // the check, and restored in the finally block. This keeps open
                                // editors from being left with validation switched on.
                                bool validacaoOriginal = MenuLateralEsquerdo.ValidacaoActiva;
                                try
                                {
                                    // An editor is built off-screen only so its interface can be
                                    // activated and every control validated. It is never added as
                                    // a tab.
                                    Home_EdMInA home_EdMInA = new Home_EdMInA(ficheiroMetadados);
                                    home_EdMInA.interfaceUtilizador.Activar_InterfaceUtilizador();
                                    MenuLateralEsquerdo.ValidacaoActiva = true;
                                    home_EdMInA.interfaceUtilizador.ValidaTodosControlos();

                                    // The first control that reports itself invalid marks the file
                                    // invalid and stops the scan. Any exception during validation
                                    // also marks it invalid.
                                    foreach (IControlo controlo in home_EdMInA.interfaceUtilizador.elementosInterface)
                                    {
                                        if (!controlo.Valido())
                                        {
                                            metadadosValidos = false;
                                            mensagemErros = mensagemErros + Environment.NewLine + Environment.NewLine + mensagemErroValidacao;
                                            break;
                                        }
                                    }
                                    home_EdMInA = null;
                                }
                                catch
                                {
                                    metadadosValidos = false;
                                    mensagemErros = mensagemErros + Environment.NewLine + Environment.NewLine + mensagemErroValidacao;
                                }
                                finally
                                {
                                    MenuLateralEsquerdo.ValidacaoActiva = validacaoOriginal;
                                }
                            }

                            // An approved file is never resubmitted, even if it validated.
                            if (ficheiroMetadados.EstadoAprovacao.State == ApprovalState.States.Approved)
                            {
                                if (!mensagemErros.Contains(mensagemFicheiroPreviamenteAprovado))
                                    mensagemErros = mensagemErros + Environment.NewLine + Environment.NewLine + mensagemFicheiroPreviamenteAprovado;
                                metadadosValidos = false;
                            }

                            if (metadadosValidos)
                            {
                                // Only two response prefixes are recognised (IndexOf == 0 means
                                // the response starts with that text), and each shows its own
                                // message. Any other response is accepted silently.
                                string stringRespostaSubmissao = ficheiroMetadados.SubmeteAprovacao_Ficheiro();

                                if (stringRespostaSubmissao.IndexOf("Previously approved metadata file has exact same file identifier") == 0)
                                {
                                    MessageBox.Show("Já existe um ficheiro publicado com o mesmo Identificador de Ficheiro", "Identificador de Ficheiro Existente", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                else if (stringRespostaSubmissao.IndexOf("Invalid metadata file") == 0)
                                {
                                    MessageBox.Show(mensagemErroValidacao, "Ficheiro Inválido", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                            }
                        }

                        // The grid is refreshed once after all files are processed, and the
                        // collected messages are shown together.
                        Refresh();
                        if (!mensagemErros.Equals(string.Empty))
                        {
                            // Every message was appended after two newlines, so trimming newline
                            // characters removes the leading ones. For example, two newlines
                            // followed by "A" followed by two newlines followed by "B" shows as
                            // "A", a blank line, then "B".
                            MessageBox.Show(mensagemErros.Trim(Environment.NewLine.ToCharArray()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only this exact exception text is reported as a network failure; every other
                // failure gets the general message.
                if (ex.Message.Equals("The underlying connection was closed: The connection was closed unexpectedly."))
                {
                    MessageBox.Show("Não foi possível Submeter Pedido de Aprovação de Metadados devido a falha de rede.",
                        "Submeter Pedido Aprovação Metadados", MessageBoxButton.OK);

                }
                else
                {
                    MessageBox.Show("Não foi possível Submeter Pedido de Aprovação de Metadados",
                        "Submeter Pedido Aprovação Metadados", MessageBoxButton.OK);
                }
            }
            finally
            {
                AlteraEstado_BotoesAprovacao(true);
            }
        }


        private bool VerificarExistenciaFicheiroPublicadoMesmoIdentificador(
            string nomeEntidade,
            string nomeFicheiroMetadados, string identificadorFicheiro)
        {
            // Creates a service proxy client for each call and returns the service's answer
            // directly.
            MetadataConversionProxyServiceClient proxyServiceClient
                = new MetadataConversionProxyServiceClient();
            return proxyServiceClient.VerificarExistenciaFicheiroPublicadoMesmoIdentificador
                (nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro);
        }

        public void Botao_Descarregar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Files selected in the current tab's grid take priority. The tab's content is
                // read as well, for the editor case below.
                List<FicheiroMetadados> ficheirosSeleccionados = ObtemFicheirosSeleccionados();

                object childControl = (Separadores.SelectedItem as TabItem).Content;

                if (ficheirosSeleccionados.Count > 0)
                {
                    // Only one file can be downloaded at a time; a larger selection only produces
                    // a prompt.
                    if (ficheirosSeleccionados.Count != 1)
                    {
                        MessageBox.Show("Por favor selecione apenas um Ficheiro de Metadados a Descarregar",
                            "Descarregar Metadados", MessageBoxButton.OK);
                    }
                    else
                    {
                        // Saves the serialized in-memory objects, with the file's own name
                        // suggested in the dialog.
                        XDocument documentoXOriginal = ficheirosSeleccionados[0].ObjectosXML.SerializaMetadadosGravar();
                        ObtemJanela_GravarFicheiroXML(documentoXOriginal, ficheirosSeleccionados[0].NomeFicheiroMetadados);
                    }
                }
                else if (childControl is Home_EdMInA) // Permite descarregar um ficheiro aberto no editor, independentemente de a grelha de ficheiros não ter sido actualizada
                {
                    Home_EdMInA edMInA = childControl as Home_EdMInA;
                    // Takes the editor's live objects, so edits that have not been saved are
                    // included in the download.
                    XDocument documentoXOriginal = edMInA.interfaceUtilizador.objectosXML.SerializaMetadadosGravar();
                    string stringCaminhoGravar = ObtemJanela_GravarFicheiroXML(documentoXOriginal, edMInA._ficheiroMetadados.NomeFicheiroMetadados);
                }
            }
            catch
            {
                // Among other things, a selected item that is not a TabItem makes the content
                // lookup throw, and that also ends here.
                MessageBox.Show("Não foi possível Descarregar Metadados",
                    "Descarregar Metadados", MessageBoxButton.OK);
            }
        }

        public void Botao_PesquisarMetadados_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IFonteMetadados fonteMetadados = null;
                try
                {
                    // Search always uses a source built from the configured search address, with
                    // the start screen's authentication, and not one of the sources in the tree.
                    fonteMetadados = Fabrica_FonteMetadados.Obtem_FonteMetadados
                         (URLPesquisaMetadadosINSPIRE);
                    fonteMetadados.Autenticacao = EcraInicial.Autenticacao.Autenticacao;
                }
                catch
                {
                    MessageBox.Show("A ligação à Fonte de Metadados falhou.");
                    return;
                }

                // Preparar o novo Separador
                string textoCabecalhoSeparadorNovo = "Pesquisa";
                MainPage_PesquisaMetadados mainPagePesquisaMetadados = new MainPage_PesquisaMetadados(fonteMetadados);
                // After the search tab is added, the handler below adds a new "Pesquisa" grid tab
                // each time the result list changes. Each new grid is bound to whatever container
                // the tree has selected at that moment.
                Separador.AcrescentaSeparador(Separadores, textoCabecalhoSeparadorNovo, mainPagePesquisaMetadados);

                // Adicionar pesquisa à grelha de resultados quando a pesquisa terminar
                mainPagePesquisaMetadados.ListaFicheirosMetadadosActualizada += (senderPesquisaMetadados, __) =>
                    {
                        // Preencher a grelha de resultados
                        AcrescentaSeparador_GrelhaListaFicheiros(textoCabecalhoSeparadorNovo).ItemsSource
                            = mainPagePesquisaMetadados.ListaFicheirosMetadados;
                    };
            }
            catch
            {
                MessageBox.Show("Não foi possível Pesquisar Metadados",
                        "Pesquisar Metadados", MessageBoxButton.OK);
            }
        }

        public void Botao_EliminarMetadado_Click(object sender, RoutedEventArgs e)
        {
            Window parent = Window.GetWindow(this);

            // Deleting requires exactly one selected file. Zero selected asks for a selection, and
            // two or more says only one file can be deleted at a time.
            var selectedFiles = ObtemFicheirosSeleccionados();
            if (selectedFiles.Count != 1)
            {
                string errorMessage = selectedFiles.Count == 0
                                          ? "Selecione o ficheiro que pretende eliminar."
                                          : "Só é possível eliminar um ficheiro de cada vez.";

                MessageBox.Show(parent, errorMessage, "Eliminar Ficheiro", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            FicheiroMetadados metadataFile = selectedFiles.First();
            // Approved files are refused. Any other file is deleted only after the user confirms,
            // and then the grid is reloaded.
            if (metadataFile.EstadoAprovacao.State == ApprovalState.States.Approved)
            {
                MessageBox.Show(parent, "Não é possível eliminar um Ficheiro de metadados aprovado", "Eliminar Ficheiro", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else if (MessageBox.Show(parent, "Tem a certeza que pretende eliminar o Ficheiro?", "Eliminar Ficheiro", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
            {
                metadataFile.EliminaFicheiro();
                Refresh();
            }
        }

        private void Separadores_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Only a single newly selected item triggers an action. A "Área de Trabalho" tab
                // reloads its grid, an "Início" tab returns to the start screen, and anything else
                // recomputes the buttons. The header comparison only matches string headers.
                if (e.AddedItems.Count == 1)
                {
                    if (e.AddedItems[0] is TabItem && ((TabItem)e.AddedItems[0]).Header.Equals("Área de Trabalho"))
                    {
                        Refresh();
                    }
                    else if (e.AddedItems[0] is TabItem && ((TabItem)e.AddedItems[0]).Header.Equals("Início"))
                    {
                        MainWindow.ActivaEcraInicial();
                    }
                    else
                    {
                        ActualizaInterfaceUtilizador_OperacoesDisponiveis(e.AddedItems[0]);
                    }
                }
                // The scroll handling is queued at Input priority, which is below Loaded and
                // Render, so the switched tab can finish layout before its offset is applied. The
                // action runs later, so exceptions inside it are outside the surrounding try.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                {
                    // When leaving an editor tab, its scroll offset is saved under the text of the
                    // first TextBlock in the tab's StackPanel header. The offset comes from the
                    // ScrollViewer that is the first child of the editor's PainelPrincipal. The
                    // exact-type check excludes subclasses of Home_EdMInA.
                    if (e.RemovedItems.Count > 0 &&
                        e.RemovedItems[0].GetType() == typeof(TabItem) &&
                        (e.RemovedItems[0] as TabItem).Content != null &&
                        (e.RemovedItems[0] as TabItem).Content.GetType() == typeof(Home_EdMInA))
                    {
                        string separadorName = (((e.RemovedItems[0] as TabItem).Header as StackPanel)
                                .Children[0] as TextBlock).Text;
                        var verticalPosition = ((((e.RemovedItems[0] as TabItem).Content as Home_EdMInA).PainelPrincipal.Children[0]) as ScrollViewer).VerticalOffset;
                        SeparadoresVerticalOffsets[separadorName] = verticalPosition;
                    }

                    // When entering an editor tab, a previously saved offset for the same header
                    // text is restored. A tab never left before keeps its current position.
                    if (e.AddedItems.Count > 0 &&
                        e.AddedItems[0].GetType() == typeof(TabItem) &&
                        (e.AddedItems[0] as TabItem).Content != null &&
                        (e.AddedItems[0] as TabItem).Content.GetType() == typeof(Home_EdMInA))
                    {
                        string separadorName = (((e.AddedItems[0] as TabItem).Header as StackPanel)
                                .Children[0] as TextBlock).Text;
                        if (SeparadoresVerticalOffsets.ContainsKey(separadorName))
                        {
                            var offsetDesejado = SeparadoresVerticalOffsets[separadorName];
                            ((((e.AddedItems[0] as TabItem).Content as Home_EdMInA).PainelPrincipal.Children[0]) as ScrollViewer).ScrollToVerticalOffset(offsetDesejado);
                        }

                    }
                }));
            }
            catch
            {
            }
        }

        #endregion

        #region Metodos Estaticos Publicos

        public static string ObtemJanela_GravarFicheiroXML(XDocument documentoX, string nomeFicheiro)
        {
            // The given name is suggested, with the XML filter selected first and an all-files
            // filter as the alternative.
            SaveFileDialog dialog = new SaveFileDialog
            {
                DefaultExt = "xml",
                Filter = "Ficheiros XML (*.xml)|*.xml|Todos os ficheiros (*.*)|*.*", 
                FilterIndex = 1,
                FileName = nomeFicheiro
            };
            // The dialog is shown without an owner window.
            bool? downloadSaveData = dialog.ShowDialog();
            if ((downloadSaveData != null) && ((bool)downloadSaveData == true))
            {
                try
                {
                    // Writes only the root element's text, without an XML declaration.
                    // File.WriteAllText encodes it as UTF-8 without a byte-order mark and replaces
                    // any existing file. The return value is the chosen path, or null on cancel or
                    // on a write error.
                    File.WriteAllText(dialog.FileName, documentoX.Root.ToString());
                    return dialog.FileName;
                }
                catch { return null; }
            }
            else return null;
        }

        #endregion

        #region Metodos Privados

        private void AlteraEstado_BotoesAprovacao(bool activar)
        {
            // Enables or disables the submit button. Botao_SubmeterAprovarMetadados calls this
            // with false at its start and true in its finally block.
            ControloBotoes.Botao_SubmeterAprovar.IsEnabled = activar;

            if (Separadores.SelectedContent is Controlo_ListagensMetadados)
            {
                if ((Separadores.SelectedContent as Controlo_ListagensMetadados).MetadataSource.UtilizadorPodeAprovarRejeitar)
                {
                }
            }
        }

        /// <summary>
        /// Método que devolve a lista de Ficheiros de Metadados do Tab Item seleccionado actualmente
        /// </summary>
        /// <returns>Lista de Ficheiros de Metadados do Tab Item seleccionado</returns>
        private List<FicheiroMetadados> ObtemFicheirosSeleccionados()
        {
            try
            {
                Grelha_ListaFicheirosMetadados grelha;

                // Accepts either a plain grid tab or the grid of the selected inner tab of the
                // approval control. Any other tab content gives an empty list.
                if (Separadores.SelectedContent is Grelha_ListaFicheirosMetadados)
                {
                    grelha = Separadores.SelectedContent as Grelha_ListaFicheirosMetadados;
                }
                else if (Separadores.SelectedContent is Controlo_ListagensMetadados)
                {
                    grelha = ((Separadores.SelectedContent as Controlo_ListagensMetadados).Separadores.SelectedItem
                        as Separador_Item_View).Content as Grelha_ListaFicheirosMetadados;
                }
                else
                {
                    return new List<FicheiroMetadados>();
                }
                
                // Cast throws if any selected row is not a FicheiroMetadados, and the catch then
                // returns an empty list. Callers therefore always receive a list and never null.
                return (grelha.SelectedItems.Cast<FicheiroMetadados>()).ToList();
            }
            catch { return new List<FicheiroMetadados>(); }
        }

        private ContentorMetadados ObtemContentorSeleccionado()
        {
            // Reads the tree's selected container. Callers use the result directly without
            // checking it.
            return Arvore_FontesMetadados.ObtemContentorSeleccionado();
        }

        private Grelha_ListaFicheirosMetadados AcrescentaSeparador_GrelhaListaFicheiros(string textoCabecalhoSeparadorNovo)
        {
            // The new grid is bound to the selected container and added as a tab before it is
            // returned empty. The caller then fills its ItemsSource, either by loading it or by
            // assigning search results.
            Grelha_ListaFicheirosMetadados grelha = new Grelha_ListaFicheirosMetadados();
            grelha.Contentor = ObtemContentorSeleccionado();
            Separador.AcrescentaSeparador(this.Separadores, textoCabecalhoSeparadorNovo, grelha);
            return grelha;
        }

        #endregion
    }
}
