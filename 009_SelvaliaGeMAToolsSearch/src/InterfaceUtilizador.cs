using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.Geometry;
using System.Collections.Generic;


namespace Selvalia.GeMA.Tools.Search
{
    /// <summary>
    /// Builds the advanced search form inside the given TreeView. Each tree item's Header is a
    /// horizontal StackPanel holding one row, and child items hold the rows nested under a logical
    /// operator. Handlers find their row through the sender's Parent, so every row control must be
    /// a direct child of that panel.
    /// </summary>
    public class InterfaceUtilizador
    {
        #region Atributos e Constantes

        private readonly TreeView _arvorePesquisaAvancada;

        /// <summary>
        /// Child indexes inside a row panel. The kind of row decides what sits at index 1 (the
        /// and/or picker, the field picker or the map), so several constants share that value.
        /// </summary>
        public const int Coluna_TipoOperador = 0;
        public const int Coluna_EOu = 1;
        public const int Coluna_SeleccaoCampoPesquisa = 1;

        public const int Coluna_Mapa = 1;

        public const int Coluna_TipoComparacao = 2;
        public const int Coluna_ValorPesquisar = 3;


        // Nome dos campos de pesquisa apresentados ao utilizador.
        private const string CampoPesquisa_TituloRecurso = "Título do recurso";
        private const string CampoPesquisa_DescricaoRecurso = "Descrição resumida do recurso";
        private const string CampoPesquisa_TipoRecurso = "Tipo do recurso";
        private const string CampoPesquisa_IdentificadorUnicoRecurso = "Identificador único do recurso";
        private const string CampoPesquisa_DataCriacao = "Data de criação";
        private const string CampoPesquisa_DataPublicacao = "Data de publicação";
        private const string CampoPesquisa_DataRevisao = "Data da última revisão";
        private const string CampoPesquisa_ExtensaoTemporal = "Extensão temporal";
        public const string CampoPesquisa_CategoriaTematica = "Categoria temática";
        public const string CampoPesquisa_TipoServicoDadosGeograficos = "Tipo de serviço de dados geográficos";
        private const string CampoPesquisa_Historico = "Histórico";
        private const string CampoPesquisa_ResolucaoEspacial = "Resolução espacial";
        private const string CampoPesquisa_Especificacao = "Especificação";
        private const string CampoPesquisa_Grau = "Grau";
        private const string CampoPesquisa_RectanguloGeograficoEnvolvente = "Rectângulo geográfico envolvente";
        private const string CampoPesquisa_CondicoesAcessoUtilizacaoAplicaveis = "Condições de acesso e utilização aplicáveis";
        private const string CampoPesquisa_RestricoesAcessoPublico = "Restrições ao acesso público";
        private const string CampoPesquisa_EntidadeResponsavel = "Entidade responsável";
        public const string CampoPesquisa_FuncaoEntidadeResponsavel = "Função da entidade responsável";
        // INSPIRE - Campos
        public const string CampoPesquisa_PalavraChave = "Palavra Chave";
        
        

        // Campos do tipo de operador, apresentados ao utilizador.
        public const string CampoTipoOperador_Logico = "Operador Lógico";
        public const string CampoTipoOperador_Comparativo = "Operador Comparativo";
        public const string CampoTipoOperador_Geografico = "Operador Geográfico";

        #endregion

        #region Inicialização

        /// <summary>
        /// The form always starts with one empty top-level row.
        /// </summary>
        public InterfaceUtilizador(TreeView Arvore_PesquisaAvancada)
        {
            this._arvorePesquisaAvancada = Arvore_PesquisaAvancada;
            Acrescenta_LinhaPesquisaAvancada(_arvorePesquisaAvancada.Items);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Este evento regista um acrescentar uma nova linha na interface de pesquisa avançada.
        /// </summary>
        private void botaoAcrescentarLinha_Click(object sender, RoutedEventArgs e)
        {
            // Obtém referências para os objectos principais do contexto.
            var botao = (Button)sender;
            // Only rows of a logical operator hold this button, so the item found here is the
            // group that receives the new row.
            var painelPilha = (StackPanel)botao.Parent;

            // Obtém o item da árvore da interface.
            TreeViewItem item = Obtem_ItemArvore(_arvorePesquisaAvancada, painelPilha);

            // Acrescenta uma nova linha de pesquisa.
            Acrescenta_LinhaPesquisaAvancada(item.Items);
        }


        /// <summary>
        /// Adapta o interface ao tipo de operador selecionado.
        /// </summary>
        private void seleccaoTipoOperador_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Obtém referências para os objectos principais do contexto.
            var seleccaoTipoOperador = (ComboBox)sender;
            // SelectedItem is cast straight away, so this handler expects a selection to exist.
            // Every item is a ComboBoxItem whose Content is one of the operator constants.
            var item = (ComboBoxItem)seleccaoTipoOperador.SelectedItem;
            var painelPilha = (StackPanel)seleccaoTipoOperador.Parent;

            // Toma nota do campo de operador seleccionado.
            string operador = item.Content.ToString();
            
            // Remove os componentes da interface.
            painelPilha.Children.Clear();

            // Configura os componentes da interface.
            Label tipoOperador = ObtemNovo_LabelTipoOperador(operador);
            // Clearing the panel also removes the operator ComboBox itself. After the first choice
            // the row shows a fixed label and its operator type can no longer change. The label is
            // put back first so it stays at index 0.
            painelPilha.Children.Add(tipoOperador);

            // A label outside the three operator constants leaves only the label and the remove
            // button.
            switch (operador)
            {
                case CampoTipoOperador_Logico:
                    {
                        var seleccaoEOu = ObtemNovo_SeleccaoEOu();
                        painelPilha.Children.Add(seleccaoEOu);
                    }
                    break;
                // Adding these in this order gives a comparative row of label, field, comparison,
                // value and remove button. seleccaoCampoPesquisa_SelectionChanged reads indexes 2
                // and 3 on that basis.
                case CampoTipoOperador_Comparativo:
                    {
                        var seleccaoCampoPesquisa = ObtemNovo_SeleccaoCampoPesquisa();
                        painelPilha.Children.Add(seleccaoCampoPesquisa);

                        var seleccaoTipoPesquisa = ObtemNovo_SeleccaoTipoComparacao();
                        painelPilha.Children.Add(seleccaoTipoPesquisa);

                        var textoPesquisar = ObtemNovo_PreenchimentoTextoPesquisar();
                        painelPilha.Children.Add(textoPesquisar);
                    }
                    break;
                case CampoTipoOperador_Geografico:
                    UIElement mapa = ObtemNovo_Mapa();
                    painelPilha.Children.Add(mapa);
                    break;
            }

            // Configura o botão de remover a linha.
            var botaoRemover = ObtemNovo_BotaoRemoverLinha();
            // The remove button goes last in every row type, after the controls that depend on
            // fixed indexes.
            painelPilha.Children.Add(botaoRemover);
        }

        /// <summary>
        /// Este evento regista a modificação de relação "e"/"ou".
        /// </summary>
        private void seleccaoEOu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Obtém referências para os objectos principais do contexto.
            var seleccaoEOu = (ComboBox)sender;
            var item = (ComboBoxItem)seleccaoEOu.SelectedItem;
            var painelPilha = (StackPanel)seleccaoEOu.Parent;
            // The tree item is looked up before the panel changes. The search compares the Header
            // panel by reference, so replacing children does not affect it.
            TreeViewItem itemExpansao = Obtem_ItemArvore(_arvorePesquisaAvancada, painelPilha);

            // Toma nota do campo de operador seleccionado.
            string eOu = item.Content.ToString();


            // Retira a combobox de selecção "e"/"ou". Substitui com um texto.
            Label labelEOu = ObtemNovo_LabelEOu(eOu);
            // The ComboBox is swapped for a label, so the and/or choice is final once made. It
            // stays at the same index, 1.
            Substitui_FilhoPainel(painelPilha, seleccaoEOu, labelEOu);

            // Insere um botão de acrescentar linhas à direita da combobox, que apenas pode acrescentar linhas, e não novas sub-expansões.
            Button botaoAcrescentar = ObtemNovo_BotaoAcrescentarLinha();
            // This is added after the remove button, so it does not shift the indexed controls
            // before it.
            painelPilha.Children.Add(botaoAcrescentar);

            // Acrescenta uma nova linha na expansão.
            Acrescenta_LinhaPesquisaAvancada(itemExpansao.Items);
        }

        /// <summary>
        /// Adapta a linha de pesquisa ao campo de pesquisa seleccionado.
        /// </summary>
        private void seleccaoCampoPesquisa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Obtém referências para os objectos principais do contexto.
            var seleccaoCampoPesquisa = (ComboBox)sender;
            var item = (ComboBoxItem)seleccaoCampoPesquisa.SelectedItem;
            var painelPilha = (StackPanel)seleccaoCampoPesquisa.Parent;
            // This relies on the comparative row layout, where the value input is at index 3
            // (Coluna_ValorPesquisar). The field picker fires this handler again on every new
            // choice. Each time, the input at that index is replaced with one that fits the field.
            UIElement textoAntigo = painelPilha.Children[Coluna_ValorPesquisar];

            // Toma nota do campo de pesquisa seleccionado.
            string campoPesquisa = item.Content.ToString();

            // Segundo o campo de pesquisa seleccionado...
            switch (campoPesquisa)
            {
                // The date fields get a DatePicker instead of free text.
                case CampoPesquisa_DataCriacao: case CampoPesquisa_DataPublicacao:
                case CampoPesquisa_DataRevisao: case CampoPesquisa_ExtensaoTemporal:
                    {
                        // ... substitui o campo para introdução de texto por um DataPicker.
                        var dataPicker = ObtemNovo_SeleccaoData();
                        Substitui_FilhoPainel(painelPilha, textoAntigo, dataPicker);
                    }
                    break;
                // Enumerated fields get a fixed list, and the equality-only comparisons are set
                // further down.
                case CampoPesquisa_CategoriaTematica:
                    {
                        // ... substitui o campo para introdução de texto por uma combobox.
                        var seleccaoCategoriaTematica = ObtemNovo_SeleccaoCategoriaTematica();
                        Substitui_FilhoPainel(painelPilha, textoAntigo, seleccaoCategoriaTematica);
                    }
                    break;
                case CampoPesquisa_TipoServicoDadosGeograficos:
                    {
                        // ... substitui o campo para introdução de texto por uma combobox.
                        var seleccaoTipoServicoDadosGeograficos = ObtemNovo_SeleccaoTipoServicoDadosGeograficos();
                        Substitui_FilhoPainel(painelPilha, textoAntigo, seleccaoTipoServicoDadosGeograficos);
                    }
                    break;
                case CampoPesquisa_FuncaoEntidadeResponsavel:
                    {
                        // ... substitui o campo para introdução de texto por uma combobox.
                        var seleccaoFuncaoEntidadeResponsavel = ObtemNovo_SeleccaoFuncaoEntidadeResponsavel();
                        Substitui_FilhoPainel(painelPilha, textoAntigo, seleccaoFuncaoEntidadeResponsavel);
                    }
                    break;
                // Any other field gets a fresh, empty TextBox, so text typed for an earlier field
                // does not carry over.
                default:
                    {
                        // ... substitui o campo para introdução de texto por um novo campo para introdução de texto.
                        var textoNovo = ObtemNovo_PreenchimentoTextoPesquisar();
                        Substitui_FilhoPainel(painelPilha, textoAntigo, textoNovo);
                    }
                    break;
            }

            // Substitui a combobox de tipo de pesquisa por uma mais adequada ao campo de pesquisa seleccionado.
            var seleccaoTipoAntiga = painelPilha.Children[Coluna_TipoComparacao];
            // Index 2 is Coluna_TipoComparacao. Substitui_FilhoPainel inserts at the index it
            // removed, so the value input replaced above stays at index 3.
            var seleccaoTipoNova = ObtemNovo_SeleccaoTipoComparacao(campoPesquisa);
            Substitui_FilhoPainel(painelPilha, seleccaoTipoAntiga, seleccaoTipoNova);
        }

        #endregion

        #region Funções auxiliares

        /// <summary>
        /// Acrescenta uma nova linha de pesquisa avançada na interface.
        /// </summary>
        private void Acrescenta_LinhaPesquisaAvancada(ItemCollection items)
        {
            // Each new row starts with only the operator picker and the remove button. The rest is
            // built once an operator type is chosen.
            StackPanel painelHorizontal = Obtem_LinhaNova();
            TreeViewItem itemArvoreNovo = ObtemNovo_ItemArvore(painelHorizontal);
            // The collection may be the TreeView's own items for a top-level row, or a group
            // item's items for a nested row.
            items.Add(itemArvoreNovo);
        }

        /// <summary>
        /// Obtém uma nova linha construída de pesquisa avançada.
        /// </summary>
        private StackPanel Obtem_LinhaNova()
        {
            // Cria a linha.
            StackPanel painelHorizontal = ObtemNovo_PainelHorizontal();

            // Cria a combobox de selecção do tipo de operador.
            System.Windows.Controls.ComboBox tipoOperador = ObtemNovo_SeleccaoTipoOperador();
            // The operator picker at index 0 is later replaced by a label of the same role,
            // Coluna_TipoOperador.
            painelHorizontal.Children.Add(tipoOperador);

            // Cria o botão de remover a linha de pesquisa.
            Button botaoRemoverLinha = ObtemNovo_BotaoRemoverLinha();
            painelHorizontal.Children.Add(botaoRemoverLinha);

            // Retorna a linha construída.
            return painelHorizontal;
        }

        /// <summary>
        /// Substitui um filho do painel por outro.
        /// </summary>
        private static void Substitui_FilhoPainel(StackPanel painelPilha, UIElement elementoRemover, UIElement elementoAcrescentar)
        {
            // IndexOf returns -1 when the element is not a child of this panel, and then RemoveAt
            // throws ArgumentOutOfRangeException. Inserting at the same index keeps the positions
            // that the handlers read unchanged.
            int Indice = painelPilha.Children.IndexOf(elementoRemover);
            painelPilha.Children.RemoveAt(Indice);
            painelPilha.Children.Insert(Indice, elementoAcrescentar);
        }

        /// <summary>
        /// Obtém o item da árvore da interface que contem o painel recebido.
        /// </summary>
        private TreeViewItem Obtem_ItemArvore(object arvore, StackPanel painelHorizontal)
        {
            // This is a depth-first search over the whole tree, starting from either the TreeView
            // or a TreeViewItem.
            ItemCollection items = Obtem_ItemsFilhosArvore(arvore);

            // The foreach casts each entry, so every item in the tree must be a TreeViewItem.
            foreach (TreeViewItem itemArvore in items)
            {
                // The Header is compared by reference with the row's own panel.
                if (itemArvore.Header == painelHorizontal) return itemArvore;
                TreeViewItem filho = Obtem_ItemArvore(itemArvore, painelHorizontal);
                if (filho != null) return filho;
            }
            // Null means no item in this branch has that panel as its Header. The callers in this
            // class use the result without checking it.
            return null;
        }

        /// <summary>
        /// Obtém os items filhos da árvore.
        /// </summary>
        private static ItemCollection Obtem_ItemsFilhosArvore(object arvore)
        {
            ItemCollection items;
            // This is an exact type check. A subclass of TreeView would fall through to the
            // TreeViewItem cast and throw InvalidCastException.
            if (arvore.GetType() == typeof(TreeView)) items = ((TreeView)arvore).Items;
            else items = ((TreeViewItem)arvore).Items;
            return items;
        }

        /// <summary>
        /// Retorna o nome de um campo de pesquisa com o formato do GeoNetwork.
        /// <remarks>Para consultar a descrição de todos os campos de pesquisa consulte o GeoNetwork. Modificar &lt; initialized-metadata-search-fields &gt; no ficheiro &lt; web/geonetwork/WEB-INF/config.xml &gt;.</remarks>
        /// </summary>
        public static string Obtem_NomeCampoPesquisar(string campoPesquisar)
        {
            // Selecciona o campo de pesquisa.
            switch (campoPesquisar)
            {
                // Cases match the exact display labels, so changing a label constant changes which
                // text maps to each catalogue field name.
                case CampoPesquisa_TituloRecurso: return "apiso:title";
                case CampoPesquisa_DescricaoRecurso: return "apiso:description";
                case CampoPesquisa_TipoRecurso: return "apiso:type";
                case CampoPesquisa_IdentificadorUnicoRecurso: return "apiso:ResourceIdentifier";
                case CampoPesquisa_DataCriacao: return "apiso:CreationDate";
                case CampoPesquisa_DataPublicacao: return "apiso:PublicationDate";
                case CampoPesquisa_DataRevisao: return "apiso:RevisionDate";
                case CampoPesquisa_CategoriaTematica: return "apiso:TopicCategory";
                case CampoPesquisa_TipoServicoDadosGeograficos: return "apiso:ServiceType";
                case CampoPesquisa_ResolucaoEspacial: return "apiso:SpatialResolution";
                case CampoPesquisa_EntidadeResponsavel: return "apiso:OrganisationName";
                case CampoPesquisa_FuncaoEntidadeResponsavel: return "apiso:Role";
                case CampoPesquisa_PalavraChave: return "apiso:subject";
                // Any label without a case here throws, including labels the field picker offers.
                default: throw new Exception("A pesquisa pelo campo " + campoPesquisar + " não está implementada.");
            }
        }

        /// <summary>
        /// Acrescenta itens a uma ComboBox.
        /// </summary>
        private static void Acrescenta_ItensComboBox(System.Windows.Controls.ComboBox comboBox, List<string> itens)
        {
            // Acrescenta os itens à ComboBox.
            foreach (string tipo in itens)
            {
                // Each item's Content is the plain string. The selection handlers read it back
                // with ToString and compare it to the label constants, so the displayed text is
                // the value used.
                var item = new ComboBoxItem();
                item.Content = tipo;
                comboBox.Items.Add(item);
            }
        }

        public static void Activa_IndicadorEspera()
        {
        }

        #endregion

        #region Construtores de componentes da interface

        /// <summary>
        /// Cria um mapa de exemplo.
        /// </summary>
        private static UIElement ObtemNovo_Mapa()
        {
            // Cria o mapa.
            var map = new Map { Extent = new Envelope(-32.07, 35.54, -23.28, 42.13), Width = 400, Height = 300 };
            // The service URL is fixed here, so the map always loads this tiled street map layer.
            var camadaMapaRuas = new ArcGISTiledMapServiceLayer
            {
                ID = "StreetMapLayer",
                Url = "http://server.arcgisonline.com/ArcGIS/rest/services/ESRI_StreetMap_World_2D/MapServer"
            };
            map.Layers.Add(camadaMapaRuas);
            // PanFactor 0.1 moves the view by a tenth of the visible extent on each pan step.
            var navigation = new Navigation
            {
                Map = map,
                PanFactor = 0.1
            };

            // The canvas matches the map's 400 by 300 size so the Navigation control can be placed
            // on top of it.
            var canvas = new Canvas
            {
                Width = 400,
                Height = 300
            };

            canvas.Children.Add(map);
            canvas.Children.Add(navigation);
            // Added after the map so it draws above it. It sits 175 units down from the top inside
            // the 300-unit-high canvas.
            Canvas.SetTop(navigation, 175);

            return canvas;
        }

        private static TreeViewItem ObtemNovo_ItemArvore(object conteudo)
        {
            // IsExpanded is set so that rows added under a logical operator are visible at once.
            return new TreeViewItem { Header = conteudo, IsExpanded = true };
        }

        /// <summary>
        /// Cria um painel horizontal.
        /// </summary>
        private static StackPanel ObtemNovo_PainelHorizontal()
        {
            return new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
        }

        /// <summary>
        /// Cria um botão de remover a linha de pesquisa.
        /// </summary>
        private Button ObtemNovo_BotaoRemoverLinha()
        {
            var botaoRemoverLinha = new Button { Content = "Remover", Width = 100, Margin = new Thickness(5, 0, 0, 0) };
            // The lambda captures the button and reads its Parent when clicked. This finds
            // whatever row the button is in at that moment.
            botaoRemoverLinha.Click += (_, __) =>
                                              {
                                                  // Obtém referências para os elemtntos principais do contexto.
                                                  var painelParent = (StackPanel)botaoRemoverLinha.Parent;

                                                  // The lookup starts at the tree root on every click,
                                                  // so rows at any depth are found.
                                                  TreeViewItem item = Obtem_ItemArvore(_arvorePesquisaAvancada, painelParent);

                                                  // Remove a linha de pesquisa da interface.
                                                  if (item.Parent is TreeViewItem)
                                                  {
                                                      ((TreeViewItem) item.Parent).Items.Remove(item);
                                                  }
                                                  else
                                                  {
                                                      // A top-level item's Parent is the TreeView, not a
                                                      // TreeViewItem. Removing such a row clears the whole
                                                      // tree and starts again with one empty row, so the
                                                      // form is never left empty.
                                                      _arvorePesquisaAvancada.Items.Clear();

                                                      // Resata o interface de pesquisa.
                                                      Acrescenta_LinhaPesquisaAvancada(_arvorePesquisaAvancada.Items);
                                                  }
                                              };

            return botaoRemoverLinha;
        }

        /// <summary>
        /// Cria uma combobox de selecção do tipo de operador.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoTipoOperador()
        {
            // Cria a combobox de operador.
            var tipoOperador = new System.Windows.Controls.ComboBox { Width = 100 };
            // The operator handler switches on these exact strings, so their order here only sets
            // the display order.
            List<string> tipos = new List<string> { CampoTipoOperador_Logico, CampoTipoOperador_Comparativo, CampoTipoOperador_Geografico };
            Acrescenta_ItensComboBox(tipoOperador, tipos);

            // Regista o evento de selecção de tipo de operador.
            tipoOperador.SelectionChanged += seleccaoTipoOperador_SelectionChanged;

            // Retorna a combobox criada.
            return tipoOperador;
        }

        /// <summary>
        /// Cria um painel com texto relacionado com o tipo de operador seleccionado.
        /// </summary>
        private static Label ObtemNovo_LabelTipoOperador(string tipoOperador)
        {
            var labelTipoOperador = new Label { Width = 150 };

            labelTipoOperador.Content = tipoOperador;
            return labelTipoOperador;
        }

        /// <summary>
        /// Cria uma nova combobox de selecção da relação "e"/"ou".
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoEOu()
        {
            // Cria a interace.
            var eOu = new System.Windows.Controls.ComboBox { Width = 50, Margin = new Thickness(5, 0, 0, 0) };
            // The chosen text is copied unchanged into the label that replaces this picker.
            List<string> tipos = new List<string> { "E", "Ou" };
            Acrescenta_ItensComboBox(eOu, tipos);

            // Regista o evento de selecção.
            eOu.SelectionChanged += seleccaoEOu_SelectionChanged;

            // Retorna a combobox criada.
            return eOu;
        }

        /// <summary>
        /// Cria um painel com texto relacionado com a relação "e"/"ou" seleccionada.
        /// </summary>
        private static Label ObtemNovo_LabelEOu(string eOu)
        {
            // Same width and margin as the and/or picker, so the row does not shift when the label
            // takes its place.
            var labelEOu = new Label { Width = 50, Margin = new Thickness(5, 0, 0, 0) };

            labelEOu.Content = eOu;
            return labelEOu;
        }

        /// <summary>
        /// Cria um campo de texto para introdução de campos a pesquisar.
        /// </summary>
        private static TextBox ObtemNovo_PreenchimentoTextoPesquisar()
        {
            return new TextBox { Width = 300, Margin = new Thickness(5, 0, 0, 0) };
        }

        /// <summary>
        /// Cria a combobox de selecção do campo de pesquisa.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoCampoPesquisa()
        {
            // Cria a interface.
            var campos = new System.Windows.Controls.ComboBox { Width = 300 };
            // This list sets which fields a user can pick. Some of these labels have no case in
            // Obtem_NomeCampoPesquisar.
            List<string> tipos = new List<string>
                                      {
                                          CampoPesquisa_TituloRecurso,
                                          CampoPesquisa_DescricaoRecurso,
                                          CampoPesquisa_TipoRecurso,
                                          CampoPesquisa_PalavraChave,
                                          CampoPesquisa_IdentificadorUnicoRecurso,
                                          CampoPesquisa_DataCriacao,
                                          CampoPesquisa_DataPublicacao,
                                          CampoPesquisa_DataRevisao,
                                          CampoPesquisa_ExtensaoTemporal,
                                          CampoPesquisa_CategoriaTematica,
                                          CampoPesquisa_TipoServicoDadosGeograficos,
                                          CampoPesquisa_Historico,
                                          CampoPesquisa_ResolucaoEspacial,
                                          CampoPesquisa_Especificacao,
                                          CampoPesquisa_Grau,
                                          CampoPesquisa_CondicoesAcessoUtilizacaoAplicaveis,
                                          CampoPesquisa_RestricoesAcessoPublico,
                                          CampoPesquisa_EntidadeResponsavel,
                                          CampoPesquisa_FuncaoEntidadeResponsavel
                                      };
            Acrescenta_ItensComboBox(campos, tipos);

            // Regista o evento da selecção de campos.
            campos.SelectionChanged += seleccaoCampoPesquisa_SelectionChanged;

            // Retorna a combobox criada.
            return campos;
        }

        /// <summary>
        /// Cria a combobox de selecção do tipo de comparação.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoTipoComparacao()
        {
            // Cria a interface.
            var seleccaoTipoPesquisa = new System.Windows.Controls.ComboBox { Width = 125, Margin = new Thickness(5, 0, 0, 0) };
            // The full comparison set. It is used before any field is chosen, and is then replaced
            // by the field-specific overload.
            List<string> tipos = new List<string>
                                      {
                                          "Contém",
                                          "Igual a",
                                          "Diferente de",
                                          "Maior que",
                                          "Menor que",
                                          "Maior ou igual a",
                                          "Menor ou igual a"
                                      };
            Acrescenta_ItensComboBox(seleccaoTipoPesquisa, tipos);

            // Retorna a combobox criada.
            return seleccaoTipoPesquisa;
        }

        /// <summary>
        /// Cria a combobox de selecção do tipo de comparação adequada ao campo de pesquisa.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoTipoComparacao(string campoPesquisa)
        {
            // Cria a interface.
            var seleccaoTipoPesquisa = new System.Windows.Controls.ComboBox { Width = 125, Margin = new Thickness(5, 0, 0, 0) };
            // The field label decides which comparisons are offered.
            List<string> tipos;

            // Tipos de comparação não generalizados.
            switch (campoPesquisa)
            {
                // Campos genericamente textuais. Permitem operações de procura e de comparação.
                case CampoPesquisa_TituloRecurso: case CampoPesquisa_DescricaoRecurso:
                // Date fields take the full set, including the ordering comparisons.
                case CampoPesquisa_TipoRecurso: case CampoPesquisa_IdentificadorUnicoRecurso:
                case CampoPesquisa_DataCriacao: case CampoPesquisa_DataPublicacao:
                case CampoPesquisa_DataRevisao: case CampoPesquisa_ExtensaoTemporal:
                case CampoPesquisa_Historico: case CampoPesquisa_ResolucaoEspacial:
                case CampoPesquisa_Especificacao: case CampoPesquisa_Grau:
                case CampoPesquisa_CondicoesAcessoUtilizacaoAplicaveis: case CampoPesquisa_RestricoesAcessoPublico:
                case CampoPesquisa_EntidadeResponsavel: case CampoPesquisa_PalavraChave:
                    {
                        tipos = new List<string>
                                     {
                                         "Contém",
                                         "Igual a",
                                         "Diferente de",
                                         "Maior que",
                                         "Menor que",
                                         "Maior ou igual a",
                                         "Menor ou igual a"
                                     };
                    } break;
                // Campos textuais de enumeração. Apenas operações de comparação.
                case CampoPesquisa_CategoriaTematica: case CampoPesquisa_TipoServicoDadosGeograficos: case CampoPesquisa_FuncaoEntidadeResponsavel:
                    {
                        // Enumerated fields can only be tested for equality or inequality.
                        tipos = new List<string>
                                      {
                                          "Igual a",
                                          "Diferente de"
                                      };
                    } break;
                // Campos geográficos. Nenhuma operação de comparação.
                case CampoPesquisa_RectanguloGeograficoEnvolvente:
                    {
                        // The bounding rectangle field gets an empty comparison list.
                        tipos = new List<string>();
                    } break;
                // Unknown labels also get an empty list, leaving a ComboBox with nothing to
                // choose.
                default:
                    {
                        tipos = new List<string>();
                    } break;
            }
            Acrescenta_ItensComboBox(seleccaoTipoPesquisa, tipos);

            // Retorna a combobox criada.
            return seleccaoTipoPesquisa;
        }


        /// <summary>
        /// Cria a combobox de selecção dos tipos de serviço de dados geográficos pesquisados.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoTipoServicoDadosGeograficos()
        {
            // Cria a interface.
            var seleccaoTipoServicoDadosGeograficos = new System.Windows.Controls.ComboBox { Width = 200, Margin = new Thickness(5, 0, 0, 0) };
            // Display texts for the service types.
            List<string> tipos = new List<string>
                                      {
                                          "Serviço de pesquisa",
                                          "Serviço de visualização",
                                          "Serviço de descarregamento",
                                          "Serviço de transformação",
                                          "Serviço de invocação de dados geográficos ou outro serviço"
                                      };
            Acrescenta_ItensComboBox(seleccaoTipoServicoDadosGeograficos, tipos);

            // Retorna a combobox criada.
            return seleccaoTipoServicoDadosGeograficos;
        }

        /// <summary>
        /// Cria a combobox de selecção da função da entidade responsavel.
        /// </summary>
        private System.Windows.Controls.ComboBox ObtemNovo_SeleccaoFuncaoEntidadeResponsavel()
        {
            var seleccaoFuncaoEntidadeResponsavel = new System.Windows.Controls.ComboBox { Width = 200, Margin = new Thickness(5, 0, 0, 0) };
            // Display texts for the responsible party roles.
            List<string> tipos = new List<string>
                                      {
                                          "Fornecedor do recurso",
                                          "Tutor",
                                          "Detentor",
                                          "Utilizador",
                                          "Distribuidor",
                                          "Produtor",
                                          "Contacto",
                                          "Investigador principal",
                                          "Contacto do processo",
                                          "Editor",
                                          "Autor"
                                      };
            Acrescenta_ItensComboBox(seleccaoFuncaoEntidadeResponsavel, tipos);

            // Retorna a combobox criada.
            return seleccaoFuncaoEntidadeResponsavel;
        }

        /// <summary>
        /// This is public and static, so it can be built without a form instance. It has no
        /// SelectionChanged handler attached.
        /// </summary>
        public static System.Windows.Controls.ComboBox ObtemNovo_SeleccaoCategoriaTematica()
        {
            // Cria a combobox.
            var seleccaoCategoriaTematica = new System.Windows.Controls.ComboBox { Width = 125, Margin = new Thickness(5, 0, 0, 0) };
            // Display texts for the topic categories, in the order shown to the user.
            List<string> tipos = new List<string>
                                      {
                                          "Altimetria",
                                          "Agricultura",
                                          "Águas interiores",
                                          "Ambiente",
                                          "Biótopos",
                                          "Climatologia/Meteorologia/Atmosfera",
                                          "Economia",
                                          "Imagens / Cartografia de base / Coberturas de áreas",
                                          "Informação geocientífica",
                                          "Informação / Militar",
                                          "Limites administrativos",
                                          "Localização",
                                          "Oceanos",
                                          "Património edificado",
                                          "Planeamento/Cadastro",
                                          "Serviços de utilidade pública/Comunicações",
                                          "Sociedade",
                                          "Saúde",
                                          "Transportes"
                                      };
            Acrescenta_ItensComboBox(seleccaoCategoriaTematica, tipos);

            // Retorna a combobox criada.
            return seleccaoCategoriaTematica;
        }

        public static System.Windows.Controls.ComboBox ObtemNovo_SeleccaoListaPalavrasChaveGEMET()
        {
            // Cria a combobox.
            var seleccaoListaPalavrasChaveGEMET = new System.Windows.Controls.ComboBox { Width = 125, Margin = new Thickness(5, 0, 0, 0) };
            // The items come from the shared keyword list in
            // Infrastructure.PalavraChaveGEMETConverter.
            List<string> tipos = Infrastructure.PalavraChaveGEMETConverter.ListaPalavrasChaveGEMET;
            Acrescenta_ItensComboBox(seleccaoListaPalavrasChaveGEMET, tipos);

            // Retorna a combobox criada.
            return seleccaoListaPalavrasChaveGEMET;
        }

        public static System.Windows.Controls.ComboBox ObtemNovo_SeleccaoListaPalavrasChaveTemasINSPIRE()
        {
            // Cria a combobox.
            var seleccaoListaPalavrasChaveTemasINSPIRE = new System.Windows.Controls.ComboBox { Width = 125, Margin = new Thickness(5, 0, 0, 0) };
            // The items come from the shared INSPIRE theme list in
            // Infrastructure.PalavraChaveGEMETConverter.
            List<string> tipos = Infrastructure.PalavraChaveGEMETConverter.ListaPalavrasChaveTemasINSPIRE;
            Acrescenta_ItensComboBox(seleccaoListaPalavrasChaveTemasINSPIRE, tipos);

            // Retorna a combobox criada.
            return seleccaoListaPalavrasChaveTemasINSPIRE;
        }

        /// <summary>
        /// Cria um selector de data.
        /// </summary>
        private static DatePicker ObtemNovo_SeleccaoData()
        {
            // No date range is set, so any date can be picked.
            return new DatePicker { Margin = new Thickness(5, 0, 0, 0) };
        }

        private Button ObtemNovo_BotaoAcrescentarLinha()
        {
            var acrescentar = new Button { Content = "Acrescentar" };
            acrescentar.Width = 100;
            acrescentar.Margin = new Thickness(5, 0, 0, 0);
            // This button adds plain rows to the group it belongs to. Nested groups come from
            // choosing a logical operator in one of those rows.
            acrescentar.Click += botaoAcrescentarLinha_Click;

            return acrescentar;
        }


        #endregion
    }

}
