/*
 * Shows one metadata document two ways: as HTML in a WebBrowser on a tab added in code, and as raw
 * XML text. Setting TextoConteudoFicheiroMetadados drives it all: it parses the text into
 * _documentoX, sets PermiteGravar to false, and then fills both views. DocumentoXString reads the
 * parsed document, so the text must be set first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System;

using Selvalia.GeMA.Tools.Format.INSPIRE;

using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.EdMInA;

using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA
{
    public partial class Controlo_VisualizacaoMetadados : UserControl
    {
        public bool PermiteGravar
        {
            get;
            set;
        }

        public string DocumentoXString
        {
            get
            {
                // _documentoX is only assigned by the TextoConteudoFicheiroMetadados setter, so
                // this getter needs that setter to have run with non-null text.
                return _documentoX.Root.ToString();

            }
            set
            {
                if (!PermiteGravar)
                {
                    throw new Exception(".");
                }

            }
        }

        public string TextoConteudoFicheiroMetadados
        {
            get { return textoConteudoFicheiroMetadados; }
            set
            {
                textoConteudoFicheiroMetadados = value;

                // A null value is stored, but the previous parsed document and views stay as they
                // were. Malformed XML makes XDocument.Parse throw after the field already holds
                // the new text.
                if (TextoConteudoFicheiroMetadados != null)
                {
                    _documentoX = XDocument.Parse(textoConteudoFicheiroMetadados);
                    // Every newly loaded document sets PermiteGravar back to false.
                    this.PermiteGravar = false;
                    VisualizaMetadados(value);
                }
            }
        }

        WebBrowser webBrowser;
        private XDocument _documentoX;
        private string textoConteudoFicheiroMetadados;

        public Controlo_VisualizacaoMetadados()
        {
            InitializeComponent();

            // The grid-view tab is collapsed, so only the XAML tab and the HTML tab added below
            // are visible.
            this.Separador_MetadadosGrelha.Visibility = System.Windows.Visibility.Collapsed;

            webBrowser = new WebBrowser();
            var grelha = new Grid();
            grelha.Background = new SolidColorBrush(Colors.White);
            grelha.Children.Add(webBrowser);
            // Inserting at index 0 puts the HTML tab ahead of the tabs declared in XAML; the white
            // Grid gives the browser its background.
            this.Separadores.Items.Insert(0, new Separador_Item_View() { Header = "Metadados em HTML", Content = grelha });   
        }


        public void Separadores_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void VisualizaMetadados(string textoConteudoFicheiroMetadados)
        {

            // The same text goes to both views: converted to HTML for the browser, and unchanged
            // into the XML text box.
            string textoHTML = Visualizacao.Converte_Texto_HTML(textoConteudoFicheiroMetadados);
            webBrowser.NavigateToString(textoHTML);

            TextoMetadadosXML.Text = textoConteudoFicheiroMetadados;
        }



    }
}
