/*
 * Declares a DataGridTextColumn subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Grelha_ColunaTexto_View : DataGridTextColumn
    {
        public Grelha_ColunaTexto_View()
        { }
    }
}
