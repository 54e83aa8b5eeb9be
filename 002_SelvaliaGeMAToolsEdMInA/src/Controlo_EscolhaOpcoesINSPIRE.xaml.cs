/*
 * Shows a dialog of checkboxes for the INSPIRE options of a metadata record: whether the resource
 * is INSPIRE core, its spatial scope and its cartography type. It writes the choices back as free
 * keywords on the main editing page. The constructor reads the resource type from the owning view
 * and hides the groups that do not apply. It then presets the boxes by reading the keyword grids
 * of the "Options" and "Spatial scope" tabs it finds under the main page. While the user edits,
 * the Checked handlers clear the other boxes of their group. On the button click, Button_Click
 * removes each group's possible keywords through RemovePalavraChave and adds the chosen one
 * through AdicionaPalavraChave; all three routines find keywords through the same fixed chain of
 * visual tree children and indices.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Lógica para controlo Interface Utilizador para a escolha das opções INSPIRE
    /// </summary>
    public partial class Controlo_EscolhaOpcoesINSPIRE : Window
    {
        /// <summary>
        /// The composite view that opened this dialog. Its first child supplies the resource type,
        /// and its visual ancestors lead to the main page whose keyword controls are read and
        /// edited here.
        /// </summary>
        private readonly AbstractComposto_View grupoElementos_View;
        /// <summary>
        /// Resource type, fixed once in the constructor. It decides the label text, which checkbox
        /// groups are hidden, and which groups Button_Click writes back.
        /// </summary>
        private readonly string tipoRecurso;

        /// <summary>
        /// Construtor da interface gráfica da escolha das opções INSPIRE
        /// </summary>
        public Controlo_EscolhaOpcoesINSPIRE(AbstractComposto_View grupoElementos_View)
        {
            // Must run before anything else, because every later step reads or changes the named
            // labels, panels and checkboxes that it creates.
            InitializeComponent();

            // Kept so that AdicionaPalavraChave and RemovePalavraChave can later walk up to the
            // main page from the same visual tree node.
            this.grupoElementos_View = grupoElementos_View;

            // verifica o tipo de recurso
            if (grupoElementos_View.ChildControls[0].ObjectosXML == null)
            {
                // With no XML objects behind the first child, the resource is treated as a
                // non-compliant dataset. That hides the INSPIRE core panels below and makes
                // Button_Click skip the core keyword. ChildControls[0] requires the view to have
                // at least one child.
                tipoRecurso = "datasetNonINSPIRECompliant";
            }
            else
            {
                // Any value other than the four handled below leaves the label unchanged and, not
                // being dataset, hides the scope and cartography groups.
                tipoRecurso = grupoElementos_View.ChildControls[0].ObjectosXML.Obtem_TipoRecurso();
            }

            // troca o texto na label conforme o recurso
            switch (tipoRecurso)
            {
                // The type word is prefixed to the label's existing text. If Content is null, ?.
                // yields null and the concatenation adds nothing, so only the prefix remains.
                case "service":
                    LabelMonitorizar.Content = "Serviço" + LabelMonitorizar.Content?.ToString();
                    break;

                case "dataset":
                    LabelMonitorizar.Content = "Conjunto" + LabelMonitorizar.Content?.ToString();
                    break;

                case "series":
                    LabelMonitorizar.Content = "Séries" + LabelMonitorizar.Content?.ToString();
                    break;

                case "datasetNonINSPIRECompliant":
                    // Non-compliant resources get no yes/no core choice at all, so the label and
                    // both core panels are collapsed.
                    LabelMonitorizar.Visibility = Visibility.Collapsed;
                    Painel_Sim.Visibility = Visibility.Collapsed;
                    Painel_Nao.Visibility = Visibility.Collapsed;
                    break;
            }

            // esconde as opções de cartografia se se tratar de outro tipo de recurso que não seja dataset nem datasetNonINSPIRECompliant
            if ((tipoRecurso != "dataset") && (tipoRecurso != "datasetNonINSPIRECompliant"))
            {
                // Only dataset and non-compliant dataset keep the spatial scope and cartography
                // groups. Services, series and any other type lose both, and Button_Click likewise
                // writes no scope or cartography keywords for them.
                Label_AmbitoEspacial.Visibility = Visibility.Collapsed;
                Painel_Regional.Visibility = Visibility.Collapsed;
                Painel_Nacional.Visibility = Visibility.Collapsed;
                Painel_Local.Visibility = Visibility.Collapsed;
                Painel_Europeu.Visibility = Visibility.Collapsed;
                Painel_Global.Visibility = Visibility.Collapsed;

                Label_TipoCartografia.Visibility = Visibility.Collapsed;
                Painel_CartografiaOficial.Visibility = Visibility.Collapsed;
                Painel_Cartografia_Homologada.Visibility = Visibility.Collapsed;
                Painel_OutraCartografia.Visibility = Visibility.Collapsed;
            }

            // verifica as palavras chaves existentes para preenchimento destas checkboxs
            var paginaPrincipal = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(grupoElementos_View) as Home_EdMInA;
            // The main page is found by walking up the visual tree from the owning view. If it is
            // not found, no box is preset, and the not-core box also stays unchecked because that
            // step lies inside this branch.
            if (paginaPrincipal != null)
            {
                var interfaceEstrutura = paginaPrincipal.interfaceUtilizador.elementosInterface;

                foreach (var interfaceControlo in interfaceEstrutura)
                {
                    // Only interface elements named "PalavraChave" are scanned. The same lookup is
                    // repeated in AdicionaPalavraChave and RemovePalavraChave, so any change to
                    // the layout assumptions here must be made in all three places.
                    if (interfaceControlo.NomeControlo == "PalavraChave")
                    {
                        ElementoComposto_View palavrasChave = null;

                        // The free keywords composite is the Child of one of the Border children,
                        // identified by its NomeControlo "PalavrasChaveLivres". The first match
                        // ends the search.
                        foreach (UIElement child in interfaceControlo.Children)
                        {
                            if (child is Border)
                            {
                                if ((((child as Border).Child) is ElementoComposto_View) && (((child as Border).Child as ElementoComposto_View).NomeControlo == "PalavrasChaveLivres"))
                                {
                                    palavrasChave = (child as Border).Child as ElementoComposto_View;
                                    break;
                                }
                            }
                        }

                        if (palavrasChave != null)
                        {
                            TabItem separadorLexico = null;

                            UIElementCollection palavrasChaveBordas = palavrasChave.Children;
                            // The composite's second child is taken to be a TabControl with one
                            // tab per keyword group. With one child or none there are no groups to
                            // read, and nothing is preset.
                            if (palavrasChaveBordas.Count > 1)
                            {
                                ItemCollection itensTab = (palavrasChaveBordas[1] as TabControl).Items;

                                foreach (TabItem itemTab in itensTab)
                                {
                                    // Each tab's content StackPanel holds the thesaurus title
                                    // field in a Border at index 3 and the keyword grid in a
                                    // Border at index 1. These fixed indices must match how the
                                    // tab content is built, or the casts yield null and the next
                                    // member access throws.
                                    Preenchimento_View itemTab_Preenchimento = (((itemTab.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View);
                                    // Tabs whose title value is null are skipped, so a group
                                    // without a thesaurus title presets nothing.
                                    if (itemTab_Preenchimento.Valor != null)
                                    {
                                        // existe uma palavra com palavraChave "Options"
                                        if (itemTab_Preenchimento.Valor.ToString() == "Options")
                                        {
                                            // The "Options" thesaurus carries both the core
                                            // keyword and the cartography keywords, so one scan
                                            // fills both groups.
                                            separadorLexico = itemTab;

                                            // esta palavra chave existe e a sua seleccao é feita aqui
                                            Grelha_View opcoesINSPIRE = ((separadorLexico.Content as StackPanel).Children[1] as Border).Child as Grelha_View;
                                            // The grid's DataGrid sits at index 1 of its children.
                                            // With fewer children the group has no keyword list
                                            // yet, and its boxes stay unchecked.
                                            if (opcoesINSPIRE.Children.Count > 1)
                                            {
                                                // verifica qual das opções já existe nesta palavra chave e preenche a checkbox conforme a opção
                                                var palavrasChaveExistentes = (opcoesINSPIRE.Children[1] as DataGrid).ItemsSource;

                                                // Items are cast to Title_PropertyType one at a
                                                // time, so the ItemsSource must hold only that type.
                                                foreach (Format.INSPIRE.GMX.Title_PropertyType title_PropertyType in palavrasChaveExistentes)
                                                {
                                                    var palavra = title_PropertyType.CharacterString;

                                                    // The keyword text comes from CharacterString, or
                                                    // from the anchor text when CharacterString is the
                                                    // empty string. A null CharacterString stays null
                                                    // and matches no case.
                                                    if (palavra == "")
                                                    {
                                                        palavra = title_PropertyType.Anchor.Value;
                                                    }

                                                    // Words other than these are ignored, so other
                                                    // keywords stored under the same thesaurus neither
                                                    // set nor clear any box.
                                                    switch (palavra)
                                                    {
                                                        case "INSPIRECORE":
                                                            CheckINSPIRECORE.IsChecked = true;
                                                            break;

                                                        case "Cartografia Oficial":
                                                            CheckCartografiaOficial.IsChecked = true;
                                                            break;

                                                        case "Cartografia Homologada":
                                                            CheckCartografiaHomologada.IsChecked = true;
                                                            break;

                                                        case "Outra Cartografia":
                                                            CheckOutraCartografia.IsChecked = true;
                                                            break;
                                                    }
                                                }
                                                // If the stored metadata holds several cartography
                                                // keywords, only one box is kept, by priority
                                                // Oficial, then Homologada, then Outra. For example,
                                                // finding both Homologada and Outra leaves only
                                                // Homologada checked. The != false test counts an
                                                // indeterminate box as set.
                                                if (CheckCartografiaOficial.IsChecked != false)
                                                {
                                                    CheckCartografiaHomologada.IsChecked = false;
                                                    CheckOutraCartografia.IsChecked = false;
                                                }
                                                if (CheckCartografiaHomologada.IsChecked != false)
                                                {
                                                    CheckOutraCartografia.IsChecked = false;
                                                }
                                            }


                                        }

                                        // existe uma palavra com palavraChave "Spatial scope"
                                        if (itemTab_Preenchimento.Valor.ToString() == "Spatial scope")
                                        {
                                            // The "Spatial scope" thesaurus carries the coverage
                                            // keywords. Each tab is tested against both titles,
                                            // but a tab can match only one of them.
                                            separadorLexico = itemTab;

                                            // esta palavra chave existe e a sua seleccao é feita aqui
                                            Grelha_View opcoesINSPIRE = ((separadorLexico.Content as StackPanel).Children[1] as Border).Child as Grelha_View;
                                            if (opcoesINSPIRE.Children.Count > 1)
                                            {
                                                // verifica qual das opções já existe nesta palavra chave e preenche a checkbox conforme a opção
                                                var palavrasChaveExistentes = (opcoesINSPIRE.Children[1] as DataGrid).ItemsSource;

                                                foreach (Format.INSPIRE.GMX.Title_PropertyType title_PropertyType in palavrasChaveExistentes)
                                                {
                                                    var palavra = title_PropertyType.CharacterString;

                                                    if (palavra == "")
                                                    {
                                                        palavra = title_PropertyType.Anchor.Value;
                                                    }

                                                    // Exact, case-sensitive matching, so a differently
                                                    // spelled or translated scope word leaves every
                                                    // scope box unchecked.
                                                    switch (palavra)
                                                    {
                                                        case "Regional":
                                                            CheckRegional.IsChecked = true;
                                                            break;

                                                        case "Nacional":
                                                            CheckNacional.IsChecked = true;
                                                            break;

                                                        case "Local":
                                                            CheckLocal.IsChecked = true;
                                                            break;

                                                        case "Europeu":
                                                            CheckEuropeu.IsChecked = true;
                                                            break;

                                                        case "Global":
                                                            CheckGlobal.IsChecked = true;
                                                            break;
                                                    }
                                                }
                                                // The same single-choice rule applies to scope, with
                                                // priority Regional, Nacional, Local, Europeu,
                                                // Global. For example, finding Local and Global
                                                // leaves only Local: the Local block clears Global,
                                                // and no later block clears Local.
                                                if (CheckRegional.IsChecked != false)
                                                {
                                                    CheckNacional.IsChecked = false;
                                                    CheckLocal.IsChecked = false;
                                                    CheckEuropeu.IsChecked = false;
                                                    CheckGlobal.IsChecked = false;
                                                }
                                                if (CheckNacional.IsChecked != false)
                                                {
                                                    CheckLocal.IsChecked = false;
                                                    CheckEuropeu.IsChecked = false;
                                                    CheckGlobal.IsChecked = false;
                                                }
                                                if (CheckLocal.IsChecked != false)
                                                {
                                                    CheckEuropeu.IsChecked = false;
                                                    CheckGlobal.IsChecked = false;
                                                }
                                                if (CheckEuropeu.IsChecked != false)
                                                {
                                                    CheckGlobal.IsChecked = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Runs after each "PalavraChave" element has been scanned. When no core
                        // keyword was found, the opposite box is checked, so one of the pair
                        // starts selected.
                        if (CheckINSPIRECORE.IsChecked != true)
                        {
                            CheckNotINSPIRECORE.IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckINSPIRECORE
        /// </summary>
        private void CheckINSPIRECORE_Checked(object sender, RoutedEventArgs e)
        {
            // Keeps the two core boxes exclusive. A true or an indeterminate state (anything but
            // false) clears the other box.
            if (CheckINSPIRECORE.IsChecked != false)
            {
                CheckNotINSPIRECORE.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckINSPIRECORE
        /// </summary>
        private void CheckNotINSPIRECORE_Checked(object sender, RoutedEventArgs e)
        {
            // Mirror of the core handler: selecting not-core unchecks core. The not-core box
            // itself writes nothing in Button_Click; only an unchecked core box matters there.
            if (CheckNotINSPIRECORE.IsChecked != false)
            {
                CheckINSPIRECORE.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckSpatialScope
        /// </summary>
        private void CheckRegional_Checked(object sender, RoutedEventArgs e)
        {
            // Each scope handler clears the other four boxes, so at most one scope stays checked
            // while the user edits. Unlike the constructor's fixed priority, here the box selected
            // last wins.
            if (CheckRegional.IsChecked != false)
            {
                CheckNacional.IsChecked = false;
                CheckLocal.IsChecked = false;
                CheckEuropeu.IsChecked = false;
                CheckGlobal.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckSpatialScope
        /// </summary>
        private void CheckNacional_Checked(object sender, RoutedEventArgs e)
        {
            // Same single-choice rule as Regional, with Nacional as the box kept.
            if (CheckNacional.IsChecked != false)
            {
                CheckRegional.IsChecked = false;
                CheckLocal.IsChecked = false;
                CheckEuropeu.IsChecked = false;
                CheckGlobal.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckSpatialScope
        /// </summary>
        private void CheckLocal_Checked(object sender, RoutedEventArgs e)
        {
            // Same single-choice rule, with Local as the box kept.
            if (CheckLocal.IsChecked != false)
            {
                CheckRegional.IsChecked = false;
                CheckNacional.IsChecked = false;
                CheckEuropeu.IsChecked = false;
                CheckGlobal.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckSpatialScope
        /// </summary>
        private void CheckEuropeu_Checked(object sender, RoutedEventArgs e)
        {
            // Same single-choice rule, with Europeu as the box kept.
            if (CheckEuropeu.IsChecked != false)
            {
                CheckRegional.IsChecked = false;
                CheckNacional.IsChecked = false;
                CheckLocal.IsChecked = false;
                CheckGlobal.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckSpatialScope
        /// </summary>
        private void CheckGlobal_Checked(object sender, RoutedEventArgs e)
        {
            // Same single-choice rule, with Global as the box kept.
            if (CheckGlobal.IsChecked != false)
            {
                CheckRegional.IsChecked = false;
                CheckNacional.IsChecked = false;
                CheckLocal.IsChecked = false;
                CheckEuropeu.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckTipoCartografia
        /// </summary>
        private void CheckCartografiaOficial_Checked(object sender, RoutedEventArgs e)
        {
            // Cartography boxes follow the same rule as scope: the box selected last clears the
            // other two.
            if (CheckCartografiaOficial.IsChecked != false)
            {
                CheckCartografiaHomologada.IsChecked = false;
                CheckOutraCartografia.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckTipoCartografia
        /// </summary>
        private void CheckCartografiaHomologada_Checked(object sender, RoutedEventArgs e)
        {
            // Same rule, with Homologada as the box kept.
            if (CheckCartografiaHomologada.IsChecked != false)
            {
                CheckCartografiaOficial.IsChecked = false;
                CheckOutraCartografia.IsChecked = false;
            }
        }

        /// <summary>
        /// Activar ou desactivar CheckTipoCartografia
        /// </summary>
        private void CheckOutraCartografia_Checked(object sender, RoutedEventArgs e)
        {
            // Same rule, with Outra as the box kept.
            if (CheckOutraCartografia.IsChecked != false)
            {
                CheckCartografiaOficial.IsChecked = false;
                CheckCartografiaHomologada.IsChecked = false;
            }
        }

        /// <summary>
        /// Adicionar livres novas as opcoes de INSPIRE Core
        /// </summary>
        private void AdicionaPalavraChave(String opcaoINSPIRE, String lexicoEncontrar, DateTime dataLexico)
        {
            // Ensures opcaoINSPIRE is present in the tab whose thesaurus title equals
            // lexicoEncontrar, creating that tab when none matches. It also rebuilds the tab's
            // title and date in the cases described below. The page, element and tab lookup
            // repeats the constructor's.
            var paginaPrincipal = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(grupoElementos_View) as Home_EdMInA;
            if (paginaPrincipal != null)
            {
                var interfaceEstrutura = paginaPrincipal.interfaceUtilizador.elementosInterface;

                foreach (var interfaceControlo in interfaceEstrutura)
                {
                    if (interfaceControlo.NomeControlo == "PalavraChave")
                    {
                        ElementoComposto_View palavrasChave = null;

                        foreach (UIElement child in interfaceControlo.Children)
                        {
                            if (child is Border)
                            {
                                if ((((child as Border).Child) is ElementoComposto_View) && (((child as Border).Child as ElementoComposto_View).NomeControlo == "PalavrasChaveLivres"))
                                {
                                    palavrasChave = (child as Border).Child as ElementoComposto_View;
                                    break;
                                }
                            }
                        }

                        if (palavrasChave != null)
                        {
                            TabItem separadorLexico = null;

                            UIElementCollection palavrasChaveBordas = palavrasChave.Children;
                            if (palavrasChaveBordas.Count > 1)
                            {
                                ItemCollection itensTab = (palavrasChaveBordas[1] as TabControl).Items;

                                foreach (TabItem itemTab in itensTab)
                                {
                                    Preenchimento_View itemTab_Preenchimento = (((itemTab.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View);
                                    // The loop has no break, so if several tabs share the title,
                                    // the last one found is used.
                                    if ((itemTab_Preenchimento.Valor != null) && (itemTab_Preenchimento.Valor.ToString() == lexicoEncontrar))
                                    {
                                        // existe uma palavra com palavraChave "Options"
                                        separadorLexico = itemTab;
                                    }
                                }
                            }
                            // When no tab matches, a new group is appended and the composite's
                            // data context and content are refreshed. Only then does the new tab's
                            // StackPanel exist, so its children can be indexed below.
                            if (separadorLexico == null)
                            {
                                // cria uma nova opção 
                                separadorLexico = palavrasChave.AdicionaElementoCompostoNovo();
                                // actualiza data context
                                palavrasChave.ActualizaDataContext();
                                palavrasChave.AtribuiConteudo();
                            }

                            Grelha_View opcoesINSPIRE = ((separadorLexico.Content as StackPanel).Children[1] as Border).Child as Grelha_View;
                            // When a DataGrid is present, the option is appended only if no
                            // existing keyword text equals it. Repeated calls therefore do not
                            // duplicate it.
                            if (opcoesINSPIRE.Children.Count > 1)
                            {
                                // acrescenta opção à grelha desta palavra chave
                                var palavrasChaveGrelha = (opcoesINSPIRE.Children[1] as DataGrid).ItemsSource;
                                bool jaExisteOpcao = false;

                                // verifica se essa opção já existe
                                foreach (Format.INSPIRE.GMX.Title_PropertyType opcao in palavrasChaveGrelha)
                                {
                                    var palavra = opcao.CharacterString;

                                    if (palavra == "")
                                    {
                                        palavra = opcao.Anchor.Value;
                                    }

                                    // Comparison is exact and case-sensitive, using the same
                                    // anchor substitution as the constructor.
                                    if (palavra == opcaoINSPIRE)
                                    {
                                        jaExisteOpcao = true;
                                    }
                                }

                                // caso não exista, acrescenta
                                if (jaExisteOpcao == false)
                                {
                                    (palavrasChaveGrelha as ObservableCollection<Format.INSPIRE.GMX.Title_PropertyType>).Add(new Format.INSPIRE.GMX.Title_PropertyType
                                        {
                                            CharacterString = opcaoINSPIRE
                                        }
                                    );
                                    // The list must be an ObservableCollection of
                                    // Title_PropertyType, otherwise the as cast yields null and
                                    // Add throws. After adding, the method returns, leaving this
                                    // tab's title and date as they were and skipping any later
                                    // "PalavraChave" elements. When the option already existed,
                                    // control instead falls through to the title and date rebuild.
                                    return;
                                }
                            }
                            else
                            {
                                // cria novo no grelha_View de opcoesINSPIRE
                                opcoesINSPIRE.grelhaViewModel.CriaObjecto();
                                // With no DataGrid yet, the view model object and a first item are
                                // created, the view is refreshed, marked as changed and its
                                // content built. That order makes the DataGrid exist, and its
                                // DataContext, an MD_Keywords_Type, then receives the option text
                                // in its first keyword.
                                opcoesINSPIRE.grelhaViewModel.AdicionaItem();
                                opcoesINSPIRE.ActualizaDataContext();
                                opcoesINSPIRE.FoiAlterado = true;
                                opcoesINSPIRE.AtribuiConteudo();
                                ((opcoesINSPIRE.Children[1] as DataGrid).DataContext as MD_Keywords_Type).keyword[0].CharacterString = opcaoINSPIRE;
                            }

                            // cria novo para o preenchimento do tituIo
                            Preenchimento_View tabButtonOptions_Preenchimento = (((separadorLexico.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View);
                            // The thesaurus title field is deleted and recreated empty and
                            // refreshed. The title text itself is then written through the grid
                            // view model's context rather than through this field.
                            tabButtonOptions_Preenchimento.prenchimentoViewModel.Delete();
                            tabButtonOptions_Preenchimento.prenchimentoViewModel.CriaObjecto();
                            tabButtonOptions_Preenchimento.ActualizaDataContext();
                            tabButtonOptions_Preenchimento.AtribuiConteudo();
                            var ObtemDadoKeywords_Type_TipoDado = opcoesINSPIRE.grelhaViewModel.ObtemContexto();
                            // With dynamic, member lookup happens at run time. If the context has
                            // no thesaurusName.CI_Citation.title chain, this line throws a
                            // RuntimeBinderException rather than failing to compile.
                            dynamic ObtemDadoKeywords_Type_TipoDado_DateTime = ObtemDadoKeywords_Type_TipoDado;
                            ObtemDadoKeywords_Type_TipoDado_DateTime.thesaurusName.CI_Citation.title.CharacterString = lexicoEncontrar;

                            // cria novo para a data INSPIRE
                            EscolhaDataView tabButtonOptions_Data = (((separadorLexico.Content as StackPanel).Children[4] as Border).Child as EscolhaDataView);
                            // The date field at index 4 of the tab is rebuilt from scratch:
                            // delete, create, add one item and refresh. Its date type is then set
                            // to "publication", and content is built and refreshed again before
                            // the value and the picker date are assigned.
                            tabButtonOptions_Data.escolhaDataViewModel.Delete();
                            tabButtonOptions_Data.escolhaDataViewModel.CriaObjecto();
                            tabButtonOptions_Data.escolhaDataViewModel.AdicionaItem();
                            tabButtonOptions_Data.ActualizaDataContext();
                            dynamic seleccaoTipoDataViewModel = tabButtonOptions_Data.seleccaoTipoDataViewModel;
                            seleccaoTipoDataViewModel.CriaObjecto("publication");
                            tabButtonOptions_Data.AtribuiConteudo();
                            tabButtonOptions_Data.ActualizaDataContext();
                            tabButtonOptions_Data.Valor = "2019";
                            // The picker date comes from the caller's dataLexico, which
                            // Button_Click chooses separately for the Options and Spatial scope
                            // thesauri.
                            tabButtonOptions_Data.EscolhaData.SelectedDate = dataLexico;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove a palavra chave da secção "Grupo de Palavras-Chave com Vocabulário Controlado"
        /// do conjunto de dados
        /// </summary>
        private void RemovePalavraChave(String opcaoINSPIRE, String lexicoEncontrar)
        {
            // remover opção INSPIRE core
            var paginaPrincipal = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(grupoElementos_View) as Home_EdMInA;
            // Uses the same page, element and tab lookup as AdicionaPalavraChave, but acts on
            // every tab whose thesaurus title matches, not just the last. The tab itself is left
            // in place, even if its keyword list becomes empty.
            if (paginaPrincipal != null)
            {
                var interfaceEstrutura = paginaPrincipal.interfaceUtilizador.elementosInterface;

                foreach (var interfaceControlo in interfaceEstrutura)
                {
                    if (interfaceControlo.NomeControlo == "PalavraChave")
                    {
                        ElementoComposto_View palavrasChave = null;
                        foreach (UIElement child in interfaceControlo.Children)
                        {
                            if (child is Border)
                            {
                                if ((((child as Border).Child) is ElementoComposto_View) && (((child as Border).Child as ElementoComposto_View).NomeControlo == "PalavrasChaveLivres"))
                                {
                                    palavrasChave = (child as Border).Child as ElementoComposto_View;
                                    break;
                                }
                            }
                        }

                        if (palavrasChave != null)
                        {
                            TabItem separadorLexico = null;

                            UIElementCollection palavrasChaveBordas = palavrasChave.Children;
                            if (palavrasChaveBordas.Count > 1)
                            {
                                ItemCollection itensTab = (palavrasChaveBordas[1] as TabControl).Items;

                                foreach (TabItem itemTab in itensTab)
                                {
                                    Preenchimento_View itemTab_Preenchimento = (((itemTab.Content as StackPanel).Children[3] as Border).Child as Preenchimento_View);
                                    if ((itemTab_Preenchimento.Valor != null) && ((itemTab_Preenchimento.Valor.ToString() == lexicoEncontrar)))
                                    {
                                        // existe uma palavra com palavraChave "Options"
                                        separadorLexico = itemTab;

                                        // esta palavra chave existe e a opção é removida
                                        Grelha_View opcoesINSPIRE = ((separadorLexico.Content as StackPanel).Children[1] as Border).Child as Grelha_View;
                                        // A tab whose grid has no DataGrid has nothing to remove
                                        // and is passed over.
                                        if (opcoesINSPIRE.Children.Count > 1)
                                        {
                                            // The as cast requires the ItemsSource to be an
                                            // ObservableCollection of Title_PropertyType; the loop
                                            // below then enumerates it directly.
                                            var palavrasChaveGrelha = (opcoesINSPIRE.Children[1] as DataGrid).ItemsSource as ObservableCollection<Format.INSPIRE.GMX.Title_PropertyType>;
                                            foreach (Format.INSPIRE.GMX.Title_PropertyType opcao in palavrasChaveGrelha)
                                            {
                                                var palavra = opcao.CharacterString;

                                                if (palavra == "")
                                                {
                                                    palavra = opcao.Anchor.Value;
                                                }

                                                // An empty CharacterString is compared by its
                                                // Anchor text, as when presetting and adding.
                                                if (palavra == opcaoINSPIRE)
                                                {
                                                    // The break is required because changing an
                                                    // ObservableCollection while foreach enumerates it
                                                    // throws InvalidOperationException. As a result,
                                                    // only the first matching keyword in each matching
                                                    // tab is removed per call.
                                                    palavrasChaveGrelha.Remove(opcao);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Actuar script das checkboxs
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Core handling is skipped for non-compliant datasets, whose core panels were hidden
            // in the constructor.
            if (tipoRecurso != "datasetNonINSPIRECompliant")
            {
                // remover opção INSPIRE core
                RemovePalavraChave("INSPIRECORE", "Options");

                // se checkbox activa, acrescentar opção INSPIRE_core
                if (CheckINSPIRECORE.IsChecked != false)
                {
                    // Each group is written by removing all of its possible keywords first and
                    // then adding the chosen one, so the stored keywords follow the boxes. For
                    // example, unchecking core removes INSPIRECORE and adds nothing back.
                    AdicionaPalavraChave("INSPIRECORE", "Options", new DateTime(2019, 1, 1));
                }
            }

            // só faz se o tipo de recurso for dataset ou datasetNonINSPIRECompliant
            if ((tipoRecurso == "dataset") || (tipoRecurso == "datasetNonINSPIRECompliant"))
            {
                // remover opção cartografia
                RemovePalavraChave("Cartografia Oficial", "Options");
                // All three cartography keywords are removed before any is added, so switching
                // from Oficial to Outra leaves only Outra.
                RemovePalavraChave("Cartografia Homologada", "Options");
                RemovePalavraChave("Outra Cartografia", "Options");

                // escolha do tipo de cartografia
                if (CheckCartografiaOficial.IsChecked != false)
                {
                    // The else-if chain adds at most one cartography keyword, in the same priority
                    // as the constructor: Oficial, then Homologada, then Outra.
                    AdicionaPalavraChave("Cartografia Oficial", "Options", new DateTime(2019, 1, 1));
                }
                else if (CheckCartografiaHomologada.IsChecked != false)
                {
                    AdicionaPalavraChave("Cartografia Homologada", "Options", new DateTime(2019, 1, 1));
                }
                else
                {
                    if (CheckOutraCartografia.IsChecked != false)
                    {
                        // With none of the three boxes set, the cartography keywords are only
                        // removed.
                        AdicionaPalavraChave("Outra Cartografia", "Options", new DateTime(2019, 1, 1));
                    }
                }

                // remover opção de cobertura espacial
                RemovePalavraChave("Regional", "Spatial scope");
                // Every scope keyword is removed before the chosen one is added, so the "Spatial
                // scope" tab ends with at most one of these five words.
                RemovePalavraChave("Nacional", "Spatial scope");
                RemovePalavraChave("Local", "Spatial scope");
                RemovePalavraChave("Europeu", "Spatial scope");
                RemovePalavraChave("Global", "Spatial scope");

                // escolha do tipo de cobertura espacial
                if (CheckRegional.IsChecked != false)
                {
                    // Scope keywords go to the "Spatial scope" tab with their own date. Only the
                    // first box set, in the order Regional, Nacional, Local, Europeu, Global, is
                    // written; with none set, nothing is added.
                    AdicionaPalavraChave("Regional", "Spatial scope", new DateTime(2019, 5, 22));
                }
                else if (CheckNacional.IsChecked != false)
                {
                    AdicionaPalavraChave("Nacional", "Spatial scope", new DateTime(2019, 5, 22));
                }
                else if (CheckLocal.IsChecked != false)
                {
                    AdicionaPalavraChave("Local", "Spatial scope", new DateTime(2019, 5, 22));
                }
                else if (CheckEuropeu.IsChecked != false)
                {
                    AdicionaPalavraChave("Europeu", "Spatial scope", new DateTime(2019, 5, 22));
                }
                else if (CheckGlobal.IsChecked != false)
                {
                    AdicionaPalavraChave("Global", "Spatial scope", new DateTime(2019, 5, 22));
                }
            }

            // DialogResult reports acceptance to whoever called ShowDialog. WPF throws
            // InvalidOperationException when it is set on a window that was not opened with
            // ShowDialog.
            DialogResult = true;
            Close();
        }
    }
}
