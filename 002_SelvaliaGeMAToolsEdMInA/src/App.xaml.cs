/*
 * Starts the application by placing a new Home_EdMInA control inside a plain window, registering
 * that window as the main window and showing it.
 */
using System.Windows;
using System.Collections.Generic;
using System.Resources;
using Selvalia.GeMA.Tools.EdMInA.Properties;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Window window = new Window
            {
                Content = new Home_EdMInA()
            };
            App.Current.MainWindow = window;
            window.Show();
        }

        /// <summary>
        /// Static, initially empty map shared across the application; nothing in this class fills
        /// it.
        /// </summary>
        public static Dictionary<string, string> Dicionario_Strings_Controlo_PT = new Dictionary<string, string>();
    }
}
