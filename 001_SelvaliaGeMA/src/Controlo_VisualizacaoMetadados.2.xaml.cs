using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;

namespace Selvalia.GeMA
{
    public partial class Controlo_VisualizacaoMetadados : UserControl
    {
        WebBrowser webBrowser;

        public Controlo_VisualizacaoMetadados()
        {
            InitializeComponent();

            // The grid tab stays hidden; only the HTML and XML tabs are shown.
            this.Separador_MetadadosGrelha.Visibility = System.Windows.Visibility.Collapsed;

            webBrowser = new WebBrowser();

            Grid GridWebBrowser = new Grid() { Background = new SolidColorBrush(Colors.White) };
            GridWebBrowser.Children.Add(webBrowser);

            var separador = new Separador_Item_View() { Header = "Metadados em HTML", Content = GridWebBrowser };
            // Inserted at index 0 so the HTML view is the first tab, ahead of the XAML-declared
            // ones.
            this.Separadores.Items.Insert(0, separador);
        }

        private XDocument _documentoX;

        public bool PermiteGravar { get; set; }
        public string DocumentoXString
        {
            // Throws if read before any content has been set, since _documentoX is only assigned
            // by TextoConteudoFicheiroMetadados.
            get { return _documentoX.Root.ToString(); }
            // The assigned value is never stored; the setter only throws when PermiteGravar is
            // false.
            set { if (!PermiteGravar) throw new Exception("."); }
        }

        private string textoConteudoFicheiroMetadados;
        public string TextoConteudoFicheiroMetadados
        {
            get { return textoConteudoFicheiroMetadados; }
            set
            {
                textoConteudoFicheiroMetadados = value;
                if (textoConteudoFicheiroMetadados != null)
                {
                    // Parsing runs before the views update, so malformed XML throws here and
                    // leaves the previous display unchanged.
                    _documentoX = XDocument.Parse(textoConteudoFicheiroMetadados);
                    // Every newly loaded document starts read-only, so setting DocumentoXString
                    // afterwards throws.
                    this.PermiteGravar = false;
                    VisualizaMetadados(value);
                }
            }
        }

        public void Separadores_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void VisualizaMetadados(string textoConteudoFicheiroMetadados)
        {
            //Apresenta os metadados sob a forma texto XML
            string textoMetadadosHTML = Tools.Format.INSPIRE.Visualizacao.Converte_Texto_HTML(textoConteudoFicheiroMetadados);
            webBrowser.NavigateToString(textoMetadadosHTML);

            TextoMetadadosXML.Text = textoConteudoFicheiroMetadados;
        }
    }
}
