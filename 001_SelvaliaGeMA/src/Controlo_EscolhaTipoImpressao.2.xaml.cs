using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA
{
    public partial class Controlo_EscolhaTipoImpressao : ChildWindow
    {
    }
}
