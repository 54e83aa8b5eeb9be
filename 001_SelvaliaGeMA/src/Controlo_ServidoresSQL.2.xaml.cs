using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.GeoDB;

namespace Selvalia.GeMA
{
    public partial class Controlo_ServidoresSQL : ChildWindow
    {
    }
}
