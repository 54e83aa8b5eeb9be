/*
 * Declares a DataGridTemplateColumn subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Grelha_ColunaTemplate_View : DataGridTemplateColumn
    {
        public Grelha_ColunaTemplate_View()
        { }
    }
}
