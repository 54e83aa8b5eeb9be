using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic;

using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic.UserInterface;

namespace Selvalia.GeMA
{
    public partial class Grelha_ListaFicheirosMetadados : GrelhaDados_View
    {
        public ContentorMetadados Contentor;

        public Grelha_ListaFicheirosMetadados()
        {
            InitializeComponent();
            // Columns are not generated from FicheiroMetadados properties, so only columns
            // declared explicitly appear.
            this.AutoGenerateColumns = false;
        }

        public Grelha_ListaFicheirosMetadados(ObservableCollection<FicheiroMetadados> listaFicheirosMetadados)
            : this()
        {
           // The grid is bound to the given collection itself, so adding to or removing from it
           // changes the rows shown.
           this.ItemsSource = listaFicheirosMetadados;
        }
   }
}
