using System.Collections.ObjectModel;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA
{
    public partial class Grelha_ListaFicheirosMetadados : Selvalia.GeMA.Tools.Generic.UserInterface.GrelhaDados_View
    {
        public ContentorMetadados Contentor;
        public Grelha_ListaFicheirosMetadados()
        {
            InitializeComponent();
            // Columns must be defined explicitly; none are generated from FicheiroMetadados
            // properties.
            this.AutoGenerateColumns = false;
        }

        public Grelha_ListaFicheirosMetadados(ObservableCollection<FicheiroMetadados> listaFicheirosMetadados)
            : this()
        {
            // The collection is bound as-is, so additions and removals show in the grid.
            this.ItemsSource = listaFicheirosMetadados;
        }
    }
}
