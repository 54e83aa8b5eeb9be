/*
 * User control exposing a settable IFonteMetadados through MetadataSource; the code here only
 * loads its XAML and never reads that property.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.GeoDB;
using System.Windows.Threading;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA
{
    public partial class Controlo_ListagensMetadados : UserControl
    {
        public IFonteMetadados MetadataSource { get; set; }

        public Controlo_ListagensMetadados()
        {
            InitializeComponent();
        }
    }
}
