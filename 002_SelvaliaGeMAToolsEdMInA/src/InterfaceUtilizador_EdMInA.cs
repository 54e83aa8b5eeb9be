/*
 * Builds and filters the editor body inside a Home_EdMInA. Activar_InterfaceUtilizador puts the
 * left side menu in the main grid, rebuilds the section panels and the metadata controls made by
 * Fabrica_ControloMetadados, then applies the view and section chosen in the menu. Each control is
 * wrapped in a gradient Border and added to the section panel that SeccoesRespectivosControlos
 * names for it. elementosInterface keeps those same controls, so view filters, validation and
 * change tracking all iterate over it. Filtering works on two levels: per-control Borders by view,
 * and whole section panels by section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
///////////////////
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Documents;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class InterfaceUtilizador_EdMInA
    {
        /// <summary>
        /// Owner control; it supplies the panels and the metadata file that every rebuild reads.
        /// </summary>
        private readonly Home_EdMInA _home;
        
        /// <summary>
        /// Vertical page panel that receives one StackPanel per section, in section order.
        /// </summary>
        public StackPanel painelConteudoPagina;

        public Grid painelPrincipal
        {
            get { return _home.PainelPrincipal; }
        }

        /// <summary>
        /// Stays null until Activar_InterfaceUtilizador runs. The view and section filter methods
        /// read it, so they need activation first.
        /// </summary>
        public MenuLateralEsquerdo _menuLateralEsquerdo = null;

        // Secções visíveis na interface
        private List<SeccaoInterface> _seccoesInterface = new List<SeccaoInterface>();

        /// <summary>
        /// Lazily fills the list with seven sections whenever it is empty. Clearing the backing
        /// list therefore makes the next read create seven fresh sections with new panels. "Todas"
        /// is a section entry and is also the filter value meaning all sections.
        /// </summary>
        private List<SeccaoInterface> SeccoesInterface
        {
            get
            {
                if (_seccoesInterface.Count == 0)
                {
                    _seccoesInterface.Add(new SeccaoInterface("Todas"));
                    _seccoesInterface.Add(new SeccaoInterface("Identificação"));
                    _seccoesInterface.Add(new SeccaoInterface("Sistema de Referência"));
                    _seccoesInterface.Add(new SeccaoInterface("Extensão"));
                    _seccoesInterface.Add(new SeccaoInterface("Distribuição"));
                    _seccoesInterface.Add(new SeccaoInterface("Qualidade"));
                    _seccoesInterface.Add(new SeccaoInterface("Metametadados"));
                }
                return _seccoesInterface;
            }
        }

        // Mediador entre controlos e secções de interface
        private readonly SeccoesRespectivosControlos seccoesRespectivosControlos = new SeccoesRespectivosControlos();

        /// <summary>
        /// Pairs a title with its own panel. ElementoUI is typed UIElement but is only ever set to
        /// a StackPanel, which Obtem_SeccaoINSPIRE and Remove_ElementosInterface cast back.
        /// </summary>
        private class SeccaoInterface
        {
            public string Titulo { get; private set; }
            public System.Windows.UIElement ElementoUI { get; private set; }
            public SeccaoInterface(string titulo)
            {
                Titulo = titulo;
                ElementoUI = new StackPanel();
            }
        }

        /// <summary>
        /// Reads Painel_ConteudoPagina, so the home must already have run InitializeComponent.
        /// </summary>
        public InterfaceUtilizador_EdMInA(Home_EdMInA home)
        {
            _home = home;
            painelConteudoPagina = _home.Painel_ConteudoPagina;
        }

        /// <summary>
        /// The menu is created once. The Contains check stops it being added to the grid twice,
        /// since a WPF element with a parent cannot be added again. Each call still rebuilds the
        /// whole body, dropping the previous controls, and then reapplies the filters.
        /// </summary>
        public void Activar_InterfaceUtilizador()
        {
            if (_menuLateralEsquerdo == null)
            { _menuLateralEsquerdo = new MenuLateralEsquerdo(_home); }

            if (!painelPrincipal.Children.Contains(_menuLateralEsquerdo))
            {
                painelPrincipal.Children.Add(_menuLateralEsquerdo);
                Grid.SetColumn(_menuLateralEsquerdo, 0);
            }
            AcrescentaCorpo_InterfaceUtilizador();

            ActualizaInterface_MenuLateral_Vista();
        }

        /// <summary>
        /// The order matters. Sections are recreated before controls because
        /// AcrescentaElementoInterface finds each control's panel by section title among the
        /// current sections.
        /// </summary>
        private void AcrescentaCorpo_InterfaceUtilizador()
        {
            painelConteudoPagina.Children.Clear();
            painelConteudoPagina.Background = new SolidColorBrush(Colors.White);
            Remove_SeccoesInterface();
            Cria_SeccoesInterface();
            Remove_ElementosInterface();
            Cria_ElementosInterface();
        }

        // Remove no painel vertical os seus filhos
        private void Remove_ElementosInterface()
        {
            // Emptying the list means FoiAlterado and the view filters no longer see controls from
            // the previous build.
            elementosInterface.Clear();
            foreach(var seccao in SeccoesInterface)
            {
                ((StackPanel)seccao.ElementoUI).Children.Clear();
            }
        }

        // elementosInterface é a lista dos controlos que são visíveis na interface. Estes elementos são inseridos no painel vertical.
        public IList<IControlo> elementosInterface = new List<IControlo>();
        // Cria na interface os controlos definidos pela classe FabricaControloMetadados.cs.
        private void Cria_ElementosInterface()
        {
            // The same read-only flag is passed to every control created below.
            bool somenteLeitura = _home._ficheiroMetadados.ApenasLeitura;
            // A new factory is built on each rebuild, bound to the current metadata file.
            Fabrica_ControloMetadados controlos = new Fabrica_ControloMetadados(_home._ficheiroMetadados);
            
            // [_indisponivel=false] ['TipoRecurso' deve ser o primeiro a ser criado] 
            IControlo controlo = controlos.Obtem_Controlo("TipoRecurso", somenteLeitura); AcrescentaElementoInterface(controlo);
            // When the TipoRecurso control is inactive, it is the only control shown; nothing else
            // is created.
            if (controlo.Activo) // Se estiver activo (_indisponivel==false) os restantes controlos são criados
            {
                controlo = null;
                AcrescentaElementoInterface(controlos.Obtem_Controlo("TituloRecurso", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("TituloAlternativo", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("ResumoRecurso", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Objetivo", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("ReferenciaTemporal", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("PontoContacto", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Creditos", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("PalavraChave", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Restricoes", somenteLeitura));

                // o controlo 'IdentificadorUnicoRecurso' é um controlo especifico a conjunto de dados, séries e serviços
                if (objectosXML.Obtem_TipoRecurso() == "series"
                    || objectosXML.Obtem_TipoRecurso() == "service"
                    || objectosXML.Obtem_TipoRecurso() == "dataset"
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant")
                {
                    // The unique identifier control goes only to "series", "service", "dataset"
                    // and "datasetNonINSPIRECompliant"; any other type string skips it.
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("IdentificadorUnicoRecurso", somenteLeitura));
                }

                // These two are added for every resource type.
                AcrescentaElementoInterface(controlos.Obtem_Controlo("ManutencaoRecurso", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Thumbnail", somenteLeitura));

                // os controlos 'CategoriaTematica', 'IdiomaRecurso', 'CodificacaoCaracteresDataset', 'ResolucaoEspacial', 'TipoRepresentacaoEspacial' estão condicionados a que o tipo de recurso de dados seja diferente de serviço
                if (objectosXML.Obtem_TipoRecurso() == "dataset" 
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"
                    || objectosXML.Obtem_TipoRecurso() == "series")
                {
                    // This and the next four blocks apply only to "dataset",
                    // "datasetNonINSPIRECompliant" and "series". A "service" resource skips all
                    // five and gets the three service-only controls below instead.
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("CategoriaTematica", somenteLeitura));
                }

                if(objectosXML.Obtem_TipoRecurso() == "dataset"
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"
                    || objectosXML.Obtem_TipoRecurso() == "series")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("IdiomaRecurso", somenteLeitura));
                }

                if (objectosXML.Obtem_TipoRecurso() == "dataset"
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"
                    || objectosXML.Obtem_TipoRecurso() == "series")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("CodificacaoCaracteresDataset", somenteLeitura));
                }

                if (objectosXML.Obtem_TipoRecurso() == "dataset"
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"
                    || objectosXML.Obtem_TipoRecurso() == "series")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("ResolucaoEspacial", somenteLeitura));
                }

                if (objectosXML.Obtem_TipoRecurso() == "dataset"
                    || objectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"
                    || objectosXML.Obtem_TipoRecurso() == "series")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("TipoRepresentacaoEspacial", somenteLeitura));
                }

                // os controlos 'TipoServicoDadosGeograficos', 'AcoplamentoRecursoAssociado' e 'Operacoes' são criados apenas se o recurso for do tipo serviço
                if (objectosXML.Obtem_TipoRecurso() == "service")
                {
                    // Only "service" reaches this and the two following blocks.
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("TipoServicoDadosGeograficos", somenteLeitura));
                }

                if (objectosXML.Obtem_TipoRecurso() == "service")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("Operacoes", somenteLeitura));
                }

                if (objectosXML.Obtem_TipoRecurso() == "service")
                {
                    AcrescentaElementoInterface(controlos.Obtem_Controlo("AcoplamentoRecursoAssociado", somenteLeitura));
                }


                // The remaining controls are added for every type. Within each section panel,
                // controls appear in the order of these calls.
                AcrescentaElementoInterface(controlos.Obtem_Controlo("SistemaReferencia", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Extensao", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("Codificacao", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("LocalizadorRecurso", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("ResponsavelDistribuidor", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("QualidadeDados", somenteLeitura));


                AcrescentaElementoInterface(controlos.Obtem_Controlo("ContactoResponsavelMetadados", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("DataMetadados", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("IdiomaMetadados", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("IdentificadorFicheiro", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("CodificacaoCaracteresMetadata", somenteLeitura));
                AcrescentaElementoInterface(controlos.Obtem_Controlo("DesignacaoNormaPerfilMetadados", somenteLeitura));
            }
        }

        /// <summary>
        /// Any exception while reaching the XML objects, such as a null metadata file, makes this
        /// return null instead of throwing.
        /// </summary>
        public IObjectosXML objectosXML
        {
            get
            {
                try 
                { return _home._ficheiroMetadados.ObjectosXML; }
                catch { return null; }
            }
        }

        #region MODULO MUDANÇA DE VISTAS
        /// <summary>
        /// Vista_Actual is matched exactly against four labels. Any other value leaves each
        /// Border's visibility as it was. The section filter runs afterwards in every case.
        /// </summary>
        public void ActualizaInterface_MenuLateral_Vista()
        {
            switch (_menuLateralEsquerdo.Vista_Actual)
            {
                case "Itens Existentes no Ficheiro":
                    AlteraInterface_ItemsExistentesFicheiro();
                    break;
                case "Itens Inválidos":
                    AlteraInterface_ItemsInvalidos();
                    break;
                case "Itens Obrigatórios":
                    AlteraInterface_ItemsObrigatorios();
                    break;
                case "Todos":
                    AlteraInterface_ItemsTodos();
                    break;
            }
            ActualizaInterface_Filtra_SeccaoINSPIRE();
        }

        /// <summary>
        /// Each control's Parent is the Border added by AtribuiBorda. An exception while reading
        /// Activo counts as inactive, so that control is hidden.
        /// </summary>
        private void AlteraInterface_ItemsExistentesFicheiro()
        {
            foreach (var controlo in elementosInterface)
            {
                var activo = false;
                try { activo = controlo.Activo; }
                catch { }

                if (activo)
                {
                    (controlo.Parent as Border).Visibility = Visibility.Visible;
                }
                else
                {
                    (controlo.Parent as Border).Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Turns on the side menu's validation check before reading Valido. A control whose Valido
        /// throws counts as invalid and stays visible.
        /// </summary>
        private void AlteraInterface_ItemsInvalidos()
        {
            // corrige a partir da 0.8.3225 nos ficheiros não INSPIRE onde possam aparecer metadados inválidos. A ultima versão usada para criar um ficheiro de metadados inválido é a 0.8.3216
            MenuLateralEsquerdo.validacaoActivaCheck.IsChecked = true;
            
            foreach (var controlo in elementosInterface)
            {
                var valido = false;
                try { valido = controlo.Valido(); }
                catch { }

                if (valido)
                {
                    (controlo.Parent as Border).Visibility = Visibility.Collapsed;
                }
                else
                {
                    (controlo.Parent as Border).Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// An exception while reading Obrigatorio counts as not mandatory, so that control is
        /// hidden.
        /// </summary>
        public void AlteraInterface_ItemsObrigatorios()
        {
            foreach (var controlo in elementosInterface)
            {
                var obrigatorio = false;
                try { obrigatorio = controlo.Obrigatorio; }
                catch { }

                if (obrigatorio)
                {
                    (controlo.Parent as Border).Visibility = Visibility.Visible;
                }
                else
                {
                    (controlo.Parent as Border).Visibility = Visibility.Collapsed;
                }
            }
        }

        public void AlteraInterface_ItemsTodos()
        {
            foreach (var controlo in elementosInterface)
            {
                (controlo.Parent as Border).Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Only listed controls are validated; controls collapsed at creation were never listed.
        /// </summary>
        public void ValidaTodosControlos()
        {
            foreach (var controlo in elementosInterface) controlo.Valida();
        }

        /// <summary>
        /// After this, FoiAlterado reports false until some control sets its flag again.
        /// </summary>
        public void MarcaTodosControlos_NaoAlterado()
        {
            foreach (var controlo in elementosInterface) controlo.FoiAlterado = false;
        }
        
        // Detecta se existe alterações pendentes nos controlos de metadados
        public bool FoiAlterado
        {
            get
            {
                // True as soon as any listed control is flagged. Home_EdMInA.SeparadorAFechar uses
                // this to decide whether to ask about saving.
                return (from elementoInterface in elementosInterface where elementoInterface.FoiAlterado select elementoInterface).Count() > 0;
            }
        }

        #region MODULO MOSTRA OU OCULTA SECÇÕES INSPIRE

        /// <summary>
        /// Faz as limpezas das secções da interface
        /// </summary>
        private void Remove_SeccoesInterface()
        {
            // Emptying the list makes the next SeccoesInterface read recreate all seven sections.
            // The old panels leave the page with its children.
            SeccoesInterface.Clear();
            painelConteudoPagina.Children.Clear();
        }

        private void Cria_SeccoesInterface()
        {
            // The first read here refills the list, so the panels are added in order from "Todas"
            // to "Metametadados".
            foreach (var seccaoInterface in SeccoesInterface)
            {
                painelConteudoPagina.Children.Add(seccaoInterface.ElementoUI);
            }
        }

        /// <summary>
        /// Atualiza, conforme a secção do INSP a escolher o que vai apresentar
        /// </summary>
        public void ActualizaInterface_Filtra_SeccaoINSPIRE()
        {
            // "Todas" shows every section panel. Any other title shows only the panel with that
            // title; a title matching none collapses them all.
            if (_menuLateralEsquerdo.SeccaoINSPIRE_Actual == "Todas")
            {
                VisiveisInterface_TodasSeccoesINSPIRE();
            }
            else
            {
                VisivelInterface_SeccaoINSPIRE(_menuLateralEsquerdo.SeccaoINSPIRE_Actual);
            }
        }

        /// <summary>
        /// Torna visíveis todas as secções da interface
        /// </summary>
        private void VisiveisInterface_TodasSeccoesINSPIRE()
        {
            foreach (var seccaoInterface in SeccoesInterface)
                seccaoInterface.ElementoUI.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Carateriza a interface como visivel
        /// </summary>
        /// <param name="tituloSeccaoTornarVisivel">Identificação da secção</param>
        private void VisivelInterface_SeccaoINSPIRE(string tituloSeccaoTornarVisivel)
        {
            foreach (var seccaoInterface in SeccoesInterface)
                if (seccaoInterface.Titulo == tituloSeccaoTornarVisivel)
                    seccaoInterface.ElementoUI.Visibility = Visibility.Visible;
                else
                    seccaoInterface.ElementoUI.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Obtém o painel da secção com o título indicado
        /// </summary>
        public StackPanel Obtem_SeccaoINSPIRE(string tituloSeccao)
        {
            // An unknown title makes FirstOrDefault return null, so reading ElementoUI throws a
            // NullReferenceException. Inside AcrescentaElementoInterface that exception is caught
            // and shown as a message. With duplicate titles, the first match wins.
            return (SeccoesInterface.Where(si => si.Titulo == tituloSeccao).FirstOrDefault()).ElementoUI as StackPanel;
        }

        /// <summary>
        /// Interpreta a cor dentro da interface gráfica
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public Color GetColorFromHexString(string s)
        {
            // Alpha is always opaque. s must begin with six hex digits and no '#'; for example,
            // "FF8000" gives r=255, g=128, b=0. Shorter input makes Substring throw, and non-hex
            // characters make Convert.ToByte throw.
            Byte a = Convert.ToByte("FF", 16);
            Byte r = Convert.ToByte(s.Substring(0, 2), 16);
            Byte g = Convert.ToByte(s.Substring(2, 2), 16);
            Byte b = Convert.ToByte(s.Substring(4, 2), 16);
            return Color.FromArgb(a, r, g, b);
        }

        #region MODULO DE ESTILO

        /// <summary>
        /// One static collection, used as the normal border gradient: the first stop colour at
        /// offset 0, fading to white at offset 1.
        /// </summary>
        public static readonly GradientStopCollection ElementNormalBorderGradient = (new GradientStopCollection
         {
            new GradientStop(Color.FromArgb(0xFF,0xBA,0xDD,0xE9), 0),
            new GradientStop(Colors.White, 1)
         });

        #endregion

        /// <summary>
        /// Obtem os títulos das secções da interface
        /// </summary>
        /// <returns></returns>
        public List<string> ObtemTitulos_SeccoesINSPIRE()
        {
            // Capacity is preset to the section count. The titles keep the section order.
            var titulos = new List<string>(SeccoesInterface.Count);
            foreach (var seccaoInterface in SeccoesInterface)
            {
                titulos.Add(seccaoInterface.Titulo);
            }
            return titulos;
        }

        #endregion

        /// <summary>
        /// Adiciona um controlo criado pela factory e adiciona o mesmo à lista de controlos
        /// </summary>
        /// <param name="controlo"></param>
        private void AcrescentaElementoInterface(IControlo controlo)
        {
            // Controls with Collapsed visibility are neither placed nor listed, so filters,
            // validation and FoiAlterado ignore them. The control is added to its panel before it
            // is listed; if placing it fails, it is not listed and a message names its
            // TituloElemento.
            try
            {
                if(controlo.Visibility != Visibility.Collapsed)
                {
                    (Obtem_SeccaoINSPIRE(seccoesRespectivosControlos.Obtem_NomeSeccao(controlo.NomeControlo))).Children.Add(AtribuiBorda(controlo));
                    elementosInterface.Add(controlo);
                }
            }
            catch { MessageBox.Show("Não foi possível apresentar o elemento '" + controlo.TituloElemento + "'"); }
        }

        /// <summary>
        /// O método Border.Child só aceita um filho, por isso define o valor da cor da margem fora desse filho
        /// </summary>
        public static Border AtribuiBorda(UIElement elementofilho)
        {
            // A WPF element can have only one parent, so a control already inside a Border is
            // detached first; wrapping it again would otherwise throw. Elements that are not
            // IControlo are wrapped as they are.
            var controlo = elementofilho as IControlo;
            if (controlo != null && controlo.Parent is Border)
            {
                (controlo.Parent as Border).Child = null; // o método Border.Child só aceita um filho, por isso define o valor null, antes de ocorrer a exceção                   
            }

            // An 8-unit gradient border with 20-unit corners. The gradient runs diagonally from
            // the top-left to (0.8, 1), relative to the bounding box.
            var novaBorda = new Border
            {
                BorderBrush = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(.8, 1),
                    MappingMode = BrushMappingMode.RelativeToBoundingBox,
                    GradientStops = ElementNormalBorderGradient
                },
                BorderThickness = new Thickness(8),
                CornerRadius = new CornerRadius(20),
                Padding = new Thickness(10, 0, 10, 10),
                Margin = new Thickness(0, 10, 0, 10),
                Child = elementofilho
            };

            return novaBorda;
        }

        /// <summary>
        /// Atribui a cor da margem do elemento selecionado para as cores que estão definidas na estrutura gradientStops
        /// </summary>
        /// <param name="element"></param>
        /// <param name="gradientStops"></param>
        public static void ChangeBorderColorGradients(UIElement element, GradientStopCollection gradientStops)
        {
            // Replaces the stop collection on the existing border brush, so the shared
            // ElementNormalBorderGradient instance itself is left unchanged. Nothing happens if
            // the element is not an IControlo, its parent is not a Border, or the brush is not
            // linear.
            var controlo = element as IControlo;
            if (controlo != null && controlo.Parent is Border)
            {
                var pincelBorda = (controlo.Parent as Border).BorderBrush as LinearGradientBrush;
                if (pincelBorda != null)
                    pincelBorda.GradientStops = gradientStops;
            }
        }
        #endregion
    }
}
