/*
 * Declares a TabItem subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Separador_Item_View : TabItem
    {
        public Separador_Item_View()
        { }
    }
}
