/*
 * Declares a DataGrid subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class GrelhaDados_View : DataGrid
    {
        public GrelhaDados_View()
        { }
    }
}
