using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA
{
    public partial class Controlo_EdicaoMultiplosFicheirosMetadados : UserControl
    {
    }
}
