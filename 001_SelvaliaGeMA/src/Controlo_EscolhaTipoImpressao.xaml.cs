/*
 * Dialog that records the chosen print target on the Shell passed in: the PDF button sets
 * ImpressaoPDF to true, the printer button sets it to false, and each then closes the window.
 * Closing the window any other way leaves the flag unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.GeoDB;

namespace Selvalia.GeMA
{
    public partial class Controlo_EscolhaTipoImpressao : ChildWindow
    {
        Shell shell;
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
