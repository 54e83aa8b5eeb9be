/*
 * One row of an element comparison. A checkbox marks whether the row takes part in a later update,
 * column 1 holds the element's control for the real file, and column 2 holds a control over an
 * in-memory copy. The copy is prepared in the constructor, but both controls are created only on
 * Loaded, so they are null before then.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Reactive.Linq;
using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Provider.Temporary;
using Selvalia.GeMA.Tools.Provider.GeoDB;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE;


namespace Selvalia.GeMA
{
    public partial class Linha_ComparacaoElementoMetadados : UserControl
    {
        
        public Linha_ComparacaoElementoMetadados(Fabrica_ControloMetadados fabrica_ControloMetadados, string nomeControloInterface)
        {

            InitializeComponent();
            this._fabrica_ControloMetadados = fabrica_ControloMetadados;
            
            // 2020-05-02 - Criar um ficheiro metadados em memória temporária, de modo a mostrar a actualização dos conteúdos
            Fabrica_ControloMetadados fabrica_ControloMetadadosTemporaria = new Fabrica_ControloMetadados
                                  (new FicheiroMetadados
                                       (new FonteMetadados_MemoriaTemporaria(new Fabrica_FormatoMetadados(), string.Empty),
                                        "caminhoFicheiroMetadados"));
            
            // Reparsing the root's text gives an independent document, so edits in the temporary
            // control leave the original untouched. The copy is labelled INSPIRE whatever the
            // source's format.
            fabrica_ControloMetadadosTemporaria.FicheiroMetadados.FormatoMetadados = "INSPIRE";
            fabrica_ControloMetadadosTemporaria.FicheiroMetadados.DocumentoX = XDocument.Parse(fabrica_ControloMetadados.FicheiroMetadados.DocumentoX.Root.ToString());

            this.Loaded += new RoutedEventHandler((_, __) =>
            {

                this._controloMetadados = fabrica_ControloMetadados.Obtem_Controlo(nomeControloInterface, true);
                // Leading backslashes are trimmed, so "\pasta\a.xml" shows as "pasta\a.xml". The
                // temporary control gets an empty title.
                this._controloMetadados.TituloElemento = fabrica_ControloMetadados.FicheiroMetadados.NomeFicheiroMetadados.TrimStart('\\');

                this._controloTemporario = fabrica_ControloMetadadosTemporaria.Obtem_Controlo(nomeControloInterface, false);
                this._controloTemporario.TituloElemento = string.Empty;

                // The temporary control is asked to assign its content only when the real control
                // reports itself active.
                if (this._controloMetadados.Activo)
                {
                    this._controloTemporario.AtribuiConteudo();
                }

                try
                {
                    this.Grelha.Children.Add((UIElement)this._controloMetadados);
                    ((FrameworkElement)this._controloMetadados).VerticalAlignment = VerticalAlignment.Bottom;
                    Grid.SetColumn((UIElement)this._controloMetadados, 1);

                    this.Grelha.Children.Add((UIElement)this.ControloTemporario);
                    ((FrameworkElement)this.ControloTemporario).VerticalAlignment = VerticalAlignment.Bottom;
                    Grid.SetColumn((UIElement)this.ControloTemporario, 2);
                }
                catch (Exception ee)
                {
                    // Loaded can fire again when the row re-enters the visual tree. An Add failing
                    // with this exact message is ignored, and other errors are shown.
                    if (ee.Message != "Specified Visual is already a child of another Visual or the root of a CompositionTarget.")
                    {
                        MessageBox.Show("Erro: " + ee.Message);
                    }
                }
            
            });
        }




        #region Atributos e propriedades

        private Fabrica_ControloMetadados _fabrica_ControloMetadados;
        public Fabrica_ControloMetadados Fabrica_ControloMetadados
        {
            get { return this._fabrica_ControloMetadados; }
        }

        private IControlo _controloMetadados;
        public IControlo ControloMetadados
        {
            get { return this._controloMetadados; }
        }

        private IControlo _controloTemporario;
        public IControlo ControloTemporario
        {
            set { this._controloTemporario = value; }
            get { return this._controloTemporario; }
        }

        public bool? Marcado  //Permite saber se esta linha será (ou não) tida em atenção para futura actualização
        {
            get {return this.Caixa_Marcacao.IsChecked; }
            set {this.Caixa_Marcacao.IsChecked = value; }
        }

        /// <summary>
        /// Reads and writes go through the temporary control, so this works only after Loaded has
        /// created it.
        /// </summary>
        public object ValorTransformado
        {
            set { this.ControloTemporario.Valor = value;}
            get { return this.ControloTemporario.Valor; }
        }

        #endregion

    }
}
