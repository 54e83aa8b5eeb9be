/*
 * Records the user's print choice on the Shell: the PDF button sets ImpressaoPDF to true, the
 * printer button sets it to false, and both then close the window.
 */
using System.Windows;
using System.Windows.Controls;

using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA
{
    public partial class Controlo_EscolhaTipoImpressao : ChildWindow
    {
        private Shell shell;

        public Controlo_EscolhaTipoImpressao(Shell shell)
        {
            InitializeComponent();

            this.shell = shell;
        }

        private void Botao_ImprimirFicheiroPDF_Click(object sender, RoutedEventArgs e)
        {
            shell.ImpressaoPDF = true;

            this.Close();
        }

        private void Botao_ImprimirImpressora_Click(object sender, RoutedEventArgs e)
        {
            shell.ImpressaoPDF = false;

            this.Close();
        }
    }
}
