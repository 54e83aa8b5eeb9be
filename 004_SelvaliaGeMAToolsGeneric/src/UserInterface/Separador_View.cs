/*
 * Declares a TabControl subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Separador_View : TabControl
    {
        public Separador_View()
        { }
    }
}
