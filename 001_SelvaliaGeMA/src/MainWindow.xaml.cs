/*
 * Hosts a start screen and a main shell in one window, and switches between them by toggling their
 * visibility and resizing the window. The constructor shows the start screen and starts a
 * background version check, which posts a message box to the UI thread when a newer version
 * exists. It also makes sure the INSPIRE key exists under the current user's Software registry
 * key. Shell and EcraInicial give other code access to the two hosted controls.
 */
using System;
using System.Windows.Input;
using System.Windows;
using Selvalia.GeMA.Windows;
using Selvalia.GeMA.Tools.Generic;
using Microsoft.Win32;
using System.Threading.Tasks;

namespace Selvalia.GeMA
{
    public partial class MainWindow : Window
    {

        #region " Construtores, Inicializações, Encerramentos "

        public MainWindow()
        {
            this.InitializeComponent();
            this.ActivaEcraInicial();

            // The version check runs on a thread-pool thread and is not awaited, so a slow or
            // failing lookup does not delay opening the window.
            Task task = Task.Factory.StartNew<int>(() =>
            {
                this.VerificaExistenciaVersaoMaisRecente();
                return 1;
            });

            // Registry failures, such as a denied write, are swallowed so the window still opens,
            // and the finally block resets the cursor either way.
            try
            {
                // Verifica se não existe já a key do Windows INSPIRE para informação de configuração da aplicação e esta é criada se não existir
                RegistryKey registryStoredSettingsKey = Registry.CurrentUser.OpenSubKey(@"Software\INSPIRE", true);
                // OpenSubKey returns null when the key is missing; the key is then created and
                // reopened writable so that Close below has an open key.
                if (registryStoredSettingsKey == null)
                {
                    registryStoredSettingsKey = Registry.CurrentUser.OpenSubKey(@"Software", true).CreateSubKey("INSPIRE");
                    registryStoredSettingsKey = Registry.CurrentUser.OpenSubKey(@"Software\INSPIRE", true);
                }
                registryStoredSettingsKey.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void VerificaExistenciaVersaoMaisRecente()
        {
            // Every exception from the version lookup is swallowed, so a lookup that throws just
            // shows no message.
            try
            {
                string numeroVersaoInstalada = VersaoGeMA.NumeroVersaoInstalada();
                string numeroVersaoMaisRecente = VersaoGeMA.NumeroVersaoMaisRecente();
                if (VersaoGeMA.ExisteVersaoMaisRecenteDisponivel(numeroVersaoInstalada, numeroVersaoMaisRecente))
                {
                    // This code runs off the UI thread, so the message box is queued onto the
                    // application dispatcher, and BeginInvoke does not wait for the user to
                    // dismiss it.
                    Application.Current.Dispatcher.BeginInvoke( (Action)(() =>
                    {
                        string msg = "GeMA 2020" + Environment.NewLine +
                                    "Está disponível uma nova versão do GeMA. Por favor proceda à sua actualização." + Environment.NewLine + Environment.NewLine +
                                    "Versão Instalada: " + numeroVersaoInstalada + Environment.NewLine +
                                    "Versão Mais Recente: " + numeroVersaoMaisRecente + Environment.NewLine + Environment.NewLine +
                                    "Deverá proceder à desinstalação da versão antiga antes de instalar a nova versão.";
                        MessageBox.Show(msg, "Nova Versão Disponível", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }));
                }
            }
            catch
            {
            }
        }

        #endregion


        #region " Métodos Públicos "

        public void ActivaShell()
        {
            // Switches to the shell and lifts the width and height caps; MinHeight keeps its
            // previous value, which is 460 when coming from the start screen, so the 600 height
            // stays above it.
            this.Controlo_EcraInicial.Visibility = System.Windows.Visibility.Hidden;
            this.Controlo_Shell.Visibility = System.Windows.Visibility.Visible;
            this.Width = 1230;
            this.MinWidth = 1230;
            this.MaxWidth = Double.PositiveInfinity;
            this.MaxHeight = Double.PositiveInfinity;
            this.Height = 600;
        }

        public void ActivaEcraInicial()
        {
            // repôr a window se maaximized.
            if (this.WindowState == WindowState.Maximized)
            {
                // Size values set while maximized only change the restore bounds, so the window is
                // restored first for the fixed start-screen size to take effect.
                this.WindowState = WindowState.Normal;
            }
            Controlo_Shell.Visibility = System.Windows.Visibility.Hidden;
            Controlo_EcraInicial.Visibility = System.Windows.Visibility.Visible;

            Controlo_EcraInicial.Texto_BemVindo.Visibility = Visibility.Visible;

            Controlo_EcraInicial.LoginArea_SistemaMetadadosAcores.Visibility = Visibility.Hidden;

            // Setting the minimum and maximum to the same values locks the start screen at 575 by
            // 460, so the user cannot resize it.
            this.Width = 575;
            this.MinWidth = 575;
            this.MaxWidth = 575;
            this.Height = 460;
            this.MinHeight = 460;
            this.MaxHeight = 460;

            // Clears both InversaoCoresBloqueada flags and then deselects the file-system and
            // PortalIDEiA source buttons, so the start screen comes back with neither one
            // selected.
            Controlo_EcraInicial.botaoSistemaFicheiros_InversaoCoresBloqueada = false;
            Controlo_EcraInicial.botaoSistemaMetadadosAcores_InversaoCoresBloqueada = false;
            Controlo_EcraInicial.DesseleccionarBotao_EscolherFonteMetadados_SistemaFicheiros();
            Controlo_EcraInicial.DesseleccionarBotao_EscolherFonteMetadados_PortalIDEiA();
        }

        #endregion


        #region " Propriedades Públicas "

        public Shell Shell
        {
            get
            {
                return Controlo_Shell;
            }
        }

        public EcraInicial EcraInicial
        {
            get
            {
                return Controlo_EcraInicial;
            }
        }

        #endregion
    }
}
