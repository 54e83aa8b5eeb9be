/*
 * A top-level tree node view for one metadata source. Refresh clears the node and fills it with
 * one child node per container from the source, then adds more as the container list reports
 * additions. The remove button takes the node out of its TreeView. When no sources are left, it
 * asks the main window to show its start screen. The icon depends on the source type, identified
 * from its path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic.UserInterface;

using Selvalia.GeMA.Tools.EdMInA;

namespace Selvalia.GeMA
{
    public partial class ItemArvore_FonteMetadadosView : UserControl
    {
        /// <summary>
        /// Must be set by the creator: the refresh button searches this tree's top-level items for
        /// the node hosting this view.
        /// </summary>
        public TreeView ArvoreMae { get; set; }

        /// <summary>
        /// Exposes the source's observable container list as an IList.
        /// </summary>
        public IList<ContentorMetadados> ContentoresMetadados
        {
            get
            {
                return (this.DataContext as ItemArvore_FonteMetadadosViewModel).ContentoresMetadados;
            }
        }


        public ItemArvore_FonteMetadadosView()
        {
            InitializeComponent();
        }

        public ItemArvore_FonteMetadadosView(ItemArvore_FonteMetadadosViewModel fonteMetadadosViewModel)
            : this()
        {
            this.DataContext = fonteMetadadosViewModel;
            // Sources that cannot supply containers get no refresh button.
            if (!fonteMetadadosViewModel.FonteMetadadosModel.PermiteObterContentores)
            {                
                Botao_Refresh.Visibility = Visibility.Collapsed;
            }

            ActualizaIcone();
        }

        private void Botao_Refresh_Click(object sender, RoutedEventArgs e)
        {
            // Matches the top-level item whose Header is the view containing the clicked element.
            // First throws if no item matches.
            TreeViewItem itemArvore = (from i in ArvoreMae.Items.Cast<TreeViewItem>()
                                       where i.Header.Equals(InterfaceUtilizador.ObtemPaiArvoreVisual<ItemArvore_FonteMetadadosView>(e.OriginalSource as DependencyObject) as ItemArvore_FonteMetadadosView)
                                       select i).First();

            Refresh(itemArvore);
            // The node is selected after its children are rebuilt.
            itemArvore.IsSelected = true;
        }

        private void Botao_Remover_Click(object sender, RoutedEventArgs e)
        {
            TreeViewItem itemArvore = InterfaceUtilizador.ObtemPaiArvoreVisual<TreeViewItem>(e.OriginalSource as DependencyObject) as TreeViewItem;
            // The node's Parent must be the TreeView itself, so this applies to top-level nodes.
            TreeView arvorePai = itemArvore.Parent as TreeView;
            arvorePai.Items.Remove(itemArvore);

            // Removing the last source walks up from the tree to the Shell, then its parent Grid,
            // then the MainWindow, and returns to the start screen.
            if (arvorePai.Items.Count == 0)
            {
                Shell shell = InterfaceUtilizador.ObtemPaiArvoreVisual<Shell>(arvorePai) as Shell;
                ((((shell.Parent as Grid).Parent) as MainWindow)).ActivaEcraInicial();
            }
        }

        private void ActualizaIcone()
        {
            // Skipped while the icon element does not exist.
            if (IconeTipoFonte != null)
            {
                // The type is worked out from the source path; a type not listed in the switch
                // keeps the icon from the XAML.
                var tipoFonteMetadados = Fabrica_FonteMetadados.Identifica_TipoFonteMetadados((this.DataContext as ItemArvore_FonteMetadadosViewModel).FonteMetadadosModel.CaminhoFonteMetadados);
                switch(tipoFonteMetadados)
                {
                    case Constantes.TipoFonteMetadados.ArcGISDesktop:
                        IconeTipoFonte.Source = new BitmapImage(new Uri("../Images/ArcGIS.png", UriKind.Relative));
                        break;
                    case Constantes.TipoFonteMetadados.BaseDadosGeograficos:
                        IconeTipoFonte.Source = new BitmapImage(new Uri("../Images/SQL.png", UriKind.Relative));
                        break;
                    case Constantes.TipoFonteMetadados.CSW:
                        IconeTipoFonte.Source = new BitmapImage(new Uri("../Images/CSW.png", UriKind.Relative));
                        break;
                    case Constantes.TipoFonteMetadados.ServidorSharePoint:
                        IconeTipoFonte.Source = new BitmapImage(new Uri("../Images/SharePoint.png", UriKind.Relative));
                        break;
                    case Constantes.TipoFonteMetadados.SistemaFicheiros:
                        IconeTipoFonte.Source = new BitmapImage(new Uri("../Images/folder.png", UriKind.Relative));
                        break;
                }
            }
        }

        internal void Refresh(TreeViewItem itemArvore)
        {
            
            try
            {
                // Clears existing children so a repeated refresh does not duplicate containers.
                itemArvore.Items.Clear();

                ObservableCollection<ContentorMetadados> listaContentoresMetadados = Obtem_ContentoresMetadados();

                foreach (var contentorMetadados in listaContentoresMetadados)
                {
                    AdicionaContentorArvore(itemArvore, (contentorMetadados));
                }

                // A plain event handler; only Add is handled, so containers removed from the list
                // keep their nodes.
                listaContentoresMetadados.CollectionChanged += ((s, e) =>
                {
                    if (e.Action == NotifyCollectionChangedAction.Add)
                    {
                        foreach (ContentorMetadados contentorMetadados in e.NewItems)
                        {
                            AdicionaContentorArvore(itemArvore, (contentorMetadados));
                        }
                    }
                });

            }
            catch(Exception ex)
            {
                // Any failure while fetching or adding containers is shown with this prefix, and
                // the node keeps the children added so far.
                MessageBox.Show("Não foi possível obter contentores: " + ex.Message);
            }
        }

        private static void AdicionaContentorArvore(TreeViewItem itemArvore, ContentorMetadados contentorMetadados)
        {
            if (contentorMetadados.excepcao != null)
            {
                // This specific exception text is replaced by a message saying the current user is
                // not registered with any member entity; other errors show their own message.
                if (contentorMetadados.excepcao.Message.Equals("Não existem resultados."))
                {
                    MessageBox.Show("O utilizador atual não se encontra registado em nenhuma Entidade aderente ao IDEiA.");
                }
                else
                {
                    MessageBox.Show(contentorMetadados.excepcao.Message);
                }
            }
            else
            {
                // Child nodes of a source get the container name as their suggested label.
                var item = new ItemArvore_ContentorMetadadosView(new ItemArvore_ContentorMetadadosViewModel(contentorMetadados) { NomeSugeridoParaMostrarUtilizador = contentorMetadados.NomeContentor });
                Arvore.Acrescenta_LinhaArvore(itemArvore.Items, item);
            }
        }

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            return (this.DataContext as ItemArvore_FonteMetadadosViewModel).ContentoresMetadados;
        }
    }
}
