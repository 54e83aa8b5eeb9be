using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Selvalia.GeMA
{
    /// <summary>
    /// Button styled as a borderless, transparent link with image content. Hover images are swapped
    /// by Controlo_Botoes.
    /// </summary>
    public class BotaoLink_View : Button
    {

        public BotaoLink_View()
        {
            // Eliminar Borda do Butão
            this.BorderThickness = new Thickness(0);
            // A transparent brush, rather than none, keeps the whole button area hit-testable for
            // clicks and mouse over.
            this.BorderBrush = new SolidColorBrush(Colors.Transparent);
            this.Background = new SolidColorBrush(Colors.Transparent);

            // Eliminar os triggers que herda da classe Button
            this.Triggers.Clear();
        }
    }
}
