/*
 * Hosts the metadata editor for one metadata file. Every constructor funnels into Construtor,
 * which loads the XAML and creates an InterfaceUtilizador_EdMInA bound to this control. On the
 * first Loaded event that interface is activated, but only if a metadata file whose resource type
 * is already filled is present. SeparadorAFechar runs when the tab is left or closed: if any
 * control reports changes it asks whether to save, then saves and/or refreshes the file's document
 * and returns whether leaving may go on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Selvalia.GeMA.Tools.Infrastructure;
using System.ServiceModel;
using System.Windows.Markup;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public partial class Home_EdMInA : UserControl
    {
        // Valores a utilizar que são predefinidos em novo recurso
        public const String TemplateValidacao_Encarnado = "TemplateValidacao_Encarnado";
        public const String TemplateValidacao_Amarelo = "TemplateValidacao_Amarelo";
        public Uri uriFicheiroXML;
        /// <summary>
        /// Set only by the FicheiroMetadados constructor. With the other constructors it stays
        /// null, so the Loaded handler skips activation.
        /// </summary>
        public FicheiroMetadados _ficheiroMetadados;

        // Está propriedade armazena a localização do ficheiro XML a ser editado
        private string caminhoFicheiro = "metadados.xml";
        /// <summary>
        /// Defaults to the relative name "metadados.xml" until a caller sets another path.
        /// </summary>
        public string CaminhoFicheiro
        {
            get { return caminhoFicheiro; }
            set { caminhoFicheiro = value; }
        }

        // O principal módulo de interface para utilizador apenas é activado depois de todas as características do ficheiro XML principal serem reconhecidas.
        public InterfaceUtilizador_EdMInA interfaceUtilizador = null;

        // O método Construtor é despoletado a partir de HospedeEdMInA através do método public TabItem CriaSeparador(string TipoLocalizacaoFicheiroMetadados, string CaminhoFicheiroMetadados).
        public Home_EdMInA(FicheiroMetadados ficheiroMetadados)
        {
            try
            {
                // Stored here so the Loaded handler that Construtor registers finds the metadata
                // file when the control first loads.
                _ficheiroMetadados = ficheiroMetadados;
                Construtor(ficheiroMetadados.Obtem_TipoLocalizacaoFicheiro(), String.Empty); 
                if (interfaceUtilizador == null)
                {
                    interfaceUtilizador = new InterfaceUtilizador_EdMInA(this); 
                }
            }
            catch (Exception ex) { throw ex; }
        }

        public Home_EdMInA()
        {
            Construtor( TipoLocalizacaoFicheiro.Texto, String.Empty);
        }

        public Home_EdMInA( TipoLocalizacaoFicheiro _tipoLocalizacaoFicheiro, String tipoRecurso)
        {
            Construtor(_tipoLocalizacaoFicheiro, tipoRecurso);
        }

        /// <summary>
        /// The URI is stored before Construtor runs, so it is already in place when the interface
        /// object is created.
        /// </summary>
        public Home_EdMInA(TipoLocalizacaoFicheiro _tipoLocalizacaoFicheiro, String tipoRecurso, Uri uriFicheiroXML)
        {
            this.uriFicheiroXML = uriFicheiroXML;
            Construtor(_tipoLocalizacaoFicheiro, tipoRecurso);
        }
        public Home_EdMInA(TipoLocalizacaoFicheiro _tipoLocalizacaoFicheiro)
        {
            Construtor(_tipoLocalizacaoFicheiro, String.Empty);
        }
        /// <summary>
        /// Guards the Loaded handler so activation runs once. WPF can raise Loaded again, for
        /// example when the control is re-added to the visual tree as tabs change.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Exposes the XAML grid so InterfaceUtilizador_EdMInA can place the left side menu in its
        /// column 0.
        /// </summary>
        public Grid PainelPrincipal
        {
            get { return this.Painel_Principal; }
        }
       
        /// <summary>
        /// InitializeComponent must run first, because the InterfaceUtilizador_EdMInA constructor
        /// reads Painel_ConteudoPagina, which is null until the XAML is loaded.
        /// </summary>
        private void Construtor(TipoLocalizacaoFicheiro tipoLocalizacaoFicheiro, String tipoRecurso)
        {
            this.InitializeComponent();  // Define configurações de interface
            Define_AlturaHospedeAplicacao(700);  // Os objectos criados em Design-time têm um determinado  valor para a altura do componente            
            interfaceUtilizador = new InterfaceUtilizador_EdMInA(this);

            this.Loaded += (_, __) =>
            {
                if (!isLoaded)
                {
                    isLoaded = true;
                    // Activation needs the file, its XML objects and a filled resource type;
                    // without them the editor body stays empty.
                    if (_ficheiroMetadados != null && _ficheiroMetadados.ObjectosXML != null && _ficheiroMetadados.ObjectosXML.Preenchido_TipoRecurso)
                    {
                        // A null side menu means Activar_InterfaceUtilizador has not run yet for
                        // this interface.
                        if (interfaceUtilizador._menuLateralEsquerdo == null)
                        {
                            interfaceUtilizador.Activar_InterfaceUtilizador();
                        }
                    }
                }
            };
        }
        
        #region DIMENSÕES
        private void Painel_Principal_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
        public static void Define_AlturaHospedeAplicacao(double altura)
        {
            try
            {
            }
            catch (AccessViolationException) { }
        }
        #endregion DIMENSÕES

        #region Scroll_MouseWheel ()
        /// <summary>
        /// A positive Delta (wheel up) moves 25 units up, and zero or negative moves 25 down; for
        /// example, offset 100 becomes 75 on wheel up. Setting Handled stops the ScrollViewer's own
        /// wheel scrolling, so only this fixed step applies.
        /// </summary>
        private void Scroll_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (e.Delta > 0)
            {
                (sender as ScrollViewer).ScrollToVerticalOffset((sender as ScrollViewer).VerticalOffset - 25);
            }
            else
            {
                (sender as ScrollViewer).ScrollToVerticalOffset((sender as ScrollViewer).VerticalOffset + 25);
            }
            e.Handled = true;
        }
        #endregion Scroll_MouseWheel ()

        #region EVENTOS
        /// <summary>
        /// Hides FrameworkElement.IsLoaded; it reports whether this control's own first-load
        /// handler has run.
        /// </summary>
        public bool IsLoaded
        {
            get { return isLoaded; }
        }
        /// <summary>
        /// Gravar registos na alteração do separador,
        /// a quando da mudança de Tab, separador seleccionado
        /// </summary>
        /// <param name="separador">Separador a fechar</param>
        /// <param name="botaoFechar">Botao para fechar</param>
        /// <returns></returns>
        public Boolean SeparadorAFechar(TabItem separador, Button botaoFechar)
        {
            // Yes saves and then refreshes the document, returning true. No only refreshes,
            // returning true. Cancel does neither and returns false, so the tab stays open.
            if (this.interfaceUtilizador.FoiAlterado)
            {
                Boolean msgGrava = true;
                Boolean msgContinua = true;
                MessageBoxResult results = MessageBox.Show("Deseja guardar as alterações efectuadas?",
                                                           "Gravar Alterações",
                                                           MessageBoxButton.YesNoCancel,
                                                           MessageBoxImage.Question);

                msgGrava = (results == MessageBoxResult.Yes);
                msgContinua = (results == MessageBoxResult.Cancel) ? false : true;

                if (msgGrava) _ficheiroMetadados.Grava_Ficheiro();

                if (msgContinua) _ficheiroMetadados.Actualiza_DocumentoX();
                return msgContinua;
            }
            else
            {
                // With no pending changes the document is refreshed and leaving is always allowed.
                _ficheiroMetadados.Actualiza_DocumentoX();
                return true;
            }
        }
        #endregion EVENTOS
    }
}
