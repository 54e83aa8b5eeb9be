using System.Windows;

namespace Selvalia.GeMA
{
    /// <summary>
    /// Arranque do GeMA: abre a janela principal (MainWindow) no ecrã inicial.
    /// </summary>
    public partial class App : Application
    {
    }
}
