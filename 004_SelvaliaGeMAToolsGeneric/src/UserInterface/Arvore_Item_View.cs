/*
 * Declares a TreeViewItem subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Arvore_Item_View : TreeViewItem
    {
        public Arvore_Item_View()
        { }
    }
}
