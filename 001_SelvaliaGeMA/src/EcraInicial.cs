/*
 * Start screen where the user picks a metadata source: either a local folder chosen in a dialog,
 * or the regional metadata portal reached through a login area. Both paths end in
 * AbreFonteMetadadosEspecifica, which gets a source from Fabrica_FonteMetadados, attaches the
 * current authentication and hands it to the parent MainWindow's shell. Two public flags are
 * shared between the click and mouse handlers. The clicked button's flag keeps its hover image
 * after the pointer leaves, and the other button's flag is cleared. The remaining handlers show
 * the about text, open the manual and swap hover images.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System;
using System.Configuration;
using Selvalia.GeMA.Tools.EdMInA;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA
{
    public partial class EcraInicial : UserControl
    {
        /// <summary>
        /// Both settings are read once from the application configuration when the type is first
        /// used. The portal login button joins them into one address. A missing key reads as null,
        /// which string concatenation treats as empty.
        /// </summary>
        public static readonly string URLIDEiA = ConfigurationManager.AppSettings["SharePointMetadataBaseUrl"];
        public static readonly string RelativePathIDEiAEntidades = ConfigurationManager.AppSettings["SharePointMetadataContainerRelativePath"];
        string URLPedidoAcesso = "http://servicos.example/doit/mdls/fill.asp?id_modelo=2977";

        /// <summary>
        /// When true, MouseLeave keeps the highlighted image on the file-system button, so it stays
        /// marked as the chosen source. The click handlers set the two flags as a pair.
        /// </summary>
        public bool botaoSistemaFicheiros_InversaoCoresBloqueada = false;
        public bool botaoSistemaMetadadosAcores_InversaoCoresBloqueada = false;

        public EcraInicial()
        {
            this.InitializeComponent();

            Botao_EscolherFonteMetadados_SistemaFicheiros.ToolTip = "Permite gerir os metadados nas pastas locais do seu computador.";
            Botao_EscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades.ToolTip = "Permite gerir os metadados diretamente na área da entidade do Sistema de Metadados Regional. Para submeter metadados selecione esta opção.";

        }

        #region Escolher fonte metadados para efectuar pesquisa

        /// <summary>
        /// There are two failure layers. Any exception while creating the source or assigning its
        /// authentication shows the credentials message and stops. Any later exception shows the
        /// generic "could not open" message.
        /// </summary>
        private void AbreFonteMetadadosEspecifica(string caminhoFonteMetadados)
        {

            try
            {

                IFonteMetadados fonteMetadados = null;

                try
                {
                    fonteMetadados = Fabrica_FonteMetadados.Obtem_FonteMetadados(caminhoFonteMetadados);
                    fonteMetadados.Autenticacao = this.Autenticacao.Autenticacao;
                }
                catch (Exception)
                {
                    MessageBox.Show("A autenticação no GeMA só poderá ser efetuada por utilizadores aderentes" +
                  " ao Sistema de Metadados Regional.\n\n" +
                  "Para obter credenciais de acesso deverá efetuar o seu pedido para o email: metadados@portal.example, " +
                  "informando nome completo, correio eletrónico, entidade a que pertence e motivo de pedido de adesão.");
                    return;
                }

                //Acrescenta ao MainWindow o caminho da fonte metadados e activa a janela de GeMA.
                MainWindow mainWindow = (this.Parent as Grid).Parent as MainWindow;
                mainWindow.ActivaShell();
                mainWindow.Shell.Arvore_FontesMetadados.Acrescenta_FonteMetadados(fonteMetadados);
                mainWindow.Shell.Separadores.SelectedIndex = 1; //Selecciona o separador "Fontes de Metadados"

                mainWindow.Shell.ActualizaInterfaceUtilizador_OperacoesDisponiveis
                    (mainWindow.Shell.Arvore_FontesMetadados.Obtem_ItemSeleccionado(null));

            }
            catch
            {
                MessageBox.Show(
                    "Não foi possível Abrir Fonte de Metadados",
                    "Abrir Fonte de Metadados",
                    MessageBoxButton.OK);
            }
        }

        private void BotaoEscolherFonteMetadados_SistemaFicheiros_Click(object sender, RoutedEventArgs e)
        {
            // Locks this button's highlight and releases the other's before the images are
            // swapped, so a later MouseLeave on either button matches the choice.
            botaoSistemaFicheiros_InversaoCoresBloqueada = true;
            botaoSistemaMetadadosAcores_InversaoCoresBloqueada = false;
            SeleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();
            DesseleccionarBotao_EscolherFonteMetadados_PortalIDEiA();

            // The welcome text replaces the login area, which only the portal source needs.
            Texto_BemVindo.Visibility = Visibility.Visible;
            LoginArea_SistemaMetadadosAcores.Visibility = Visibility.Hidden;
            
            // Obtém o caminho do ficheiro.
            string caminhoFonteMetadados = SistemaFicheiros.Localiza_Directoria("Selecione a pasta que contém os Metadados:");
            // An empty path from the folder dialog means nothing was chosen. The lock is released
            // and the normal image restored, so nothing is opened.
            if (caminhoFonteMetadados == string.Empty)
            {
                botaoSistemaFicheiros_InversaoCoresBloqueada = false;
                DesseleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();
                return;
            }

            // A path such as D:\Metadados is classified by the factory as a file-system source.
            AbreFonteMetadadosEspecifica(caminhoFonteMetadados);
           
        }

        private void BotaoEscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades_Click(object sender, RoutedEventArgs e)
        {
            botaoSistemaFicheiros_InversaoCoresBloqueada = false;
            // Choosing the portal only reveals the login area; the source is opened later by the
            // login button.
            botaoSistemaMetadadosAcores_InversaoCoresBloqueada = true;
            SeleccionarBotao_EscolherFonteMetadados_PortalIDEiA();
            DesseleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();

            Texto_BemVindo.Visibility = Visibility.Hidden;
            LoginArea_SistemaMetadadosAcores.Visibility = Visibility.Visible;
        }

        private void buttonLoginToSistemaMetadadosAcores_Click(object sender, RoutedEventArgs e)
        {
            AbreFonteMetadadosEspecifica(URLIDEiA+RelativePathIDEiAEntidades);

        }
        
        private void Botao_EscolherFonteMetadados_SistemaFicheiros_MouseEnter(object sender, MouseEventArgs e)
        {
            SeleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();
        }

        private void Botao_EscolherFonteMetadados_SistemaFicheiros_MouseLeave(object sender, MouseEventArgs e)
        {
            // Without the lock, leaving the button restores its normal image; with the lock, the
            // selected look persists.
            if (!botaoSistemaFicheiros_InversaoCoresBloqueada)
            {
                DesseleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();
            }
        }

        private void Botao_EscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades_MouseEnter(object sender, MouseEventArgs e)
        {
            SeleccionarBotao_EscolherFonteMetadados_PortalIDEiA();
        }

        private void Botao_EscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!botaoSistemaMetadadosAcores_InversaoCoresBloqueada)
            {
                DesseleccionarBotao_EscolherFonteMetadados_PortalIDEiA();
            }
        }


        #endregion

        #region Botões: Acerca, Manual, Pedir Autenticação

        private void Botao_Acerca_Click(object sender, RoutedEventArgs e)
        {
            // The text includes the version taken from the running assembly.
            string mensagem = VersaoGeMA.MensagemAcerca();
            MessageBox.Show(mensagem, "Acerca", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void Botao_Acerca_MouseEnter(object sender, MouseEventArgs e)
        {
            // Each hover handler swaps the image inside its button. Content must be an Image, or
            // the cast yields null and the assignment throws.
            Uri uri = new Uri("/Imagens/About_hover.png", UriKind.Relative);
            (Botao_Acerca.Content as Image).Source = new BitmapImage(uri);
        }

        private void Botao_Acerca_MouseLeave(object sender, MouseEventArgs e)
        {
            Uri uri = new Uri("/Imagens/About.png", UriKind.Relative);
            (Botao_Acerca.Content as Image).Source = new BitmapImage(uri);
        }

        private void Botao_Manual_Click(object sender, RoutedEventArgs e)
        {
            string nomeFicheiro = @".\Manual_de_Utilizacao_GeMA.pdf";
            // UseShellExecute lets the operating system open the PDF with its associated viewer.
            // The relative path is resolved against the process's current directory.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(nomeFicheiro) { UseShellExecute = true });


        }

        private void buttonLoginToSistemaMetadadosAcores_MouseEnter(object sender, MouseEventArgs e)
        {
            Uri uri = new Uri("/Imagens/enter_hover.png", UriKind.Relative);
            (buttonLoginToSistemaMetadadosAcores.Content as Image).Source = new BitmapImage(uri);
        }

        private void buttonLoginToSistemaMetadadosAcores_MouseLeave(object sender, MouseEventArgs e)
        {
            Uri uri = new Uri("/Imagens/enter.png", UriKind.Relative);
            (buttonLoginToSistemaMetadadosAcores.Content as Image).Source = new BitmapImage(uri);
        }

        #endregion


        #region Inversão de cores dos Botões

        private void SeleccionarBotao_EscolherFonteMetadados_SistemaFicheiros()
        {
            Uri uri = new Uri("/Imagens/Filesys_hover.png", UriKind.Relative);
            (Botao_EscolherFonteMetadados_SistemaFicheiros.Content as Image).Source = new BitmapImage(uri);
        }

        /// <summary>
        /// Public so other code can clear the highlight. It only swaps the image and leaves the
        /// lock flag as it is.
        /// </summary>
        public void DesseleccionarBotao_EscolherFonteMetadados_SistemaFicheiros()
        {
            Uri uri = new Uri("/Imagens/Filesys.png", UriKind.Relative);
            (Botao_EscolherFonteMetadados_SistemaFicheiros.Content as Image).Source = new BitmapImage(uri);
        }

        private void SeleccionarBotao_EscolherFonteMetadados_PortalIDEiA()
        {
            Uri uri = new Uri("/Imagens/Metadata_hover.png", UriKind.Relative);
            (Botao_EscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades.Content as Image).Source = new BitmapImage(uri);
        }

        public void DesseleccionarBotao_EscolherFonteMetadados_PortalIDEiA()
        {
            Uri uri = new Uri("/Imagens/Metadata.png", UriKind.Relative);
            (Botao_EscolherFonteMetadados_PortalIDEiA_AreasPessoaisEntidades.Content as Image).Source = new BitmapImage(uri);
        }

        #endregion

    }
}
