/*
 * Declares a TreeView subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Arvore_View : TreeView
    {
        public Arvore_View()
        { }
    }
}
