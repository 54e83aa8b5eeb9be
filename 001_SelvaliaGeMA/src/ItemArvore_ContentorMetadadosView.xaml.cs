/*
 * A tree node view for one metadata container. The refresh button rebuilds the child nodes of the
 * enclosing TreeViewItem from the view model's container list. It then listens, through Rx, for
 * containers added to that list later. Clicking the node's checkbox copies its state to every
 * descendant node.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

using Selvalia.GeMA.Tools.Generic.UserInterface;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive;

using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA
{
    public partial class ItemArvore_ContentorMetadadosView : UserControl
    {

        public string CaminhoContentor { get { return Bloco_CaminhoContentorMetadados.Text; } }

        public ItemArvore_ContentorMetadadosView()
        {
            InitializeComponent();
        }

        public ItemArvore_ContentorMetadadosView(ItemArvore_ContentorMetadadosViewModel contentorMetadadosViewModel)
            : this()
        {
            this.DataContext = contentorMetadadosViewModel;
            // A container that reports no sub-containers has nothing to load, so its refresh
            // button is hidden.
            if (contentorMetadadosViewModel.ContentorMetadados.Contem_SubContentoresMetadados == false) 
                Botao_Refresh.Visibility = Visibility.Collapsed;
        }

        private void Botao_Refresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The node's own checkbox is cleared before its children are rebuilt.
                Marcacao_Seleccionado.IsChecked = false;
                // The hosting TreeViewItem is found by walking up the visual tree from this view;
                // the child nodes go into its Items.
                TreeViewItem itemArvore = InterfaceUtilizador.ObtemPaiArvoreVisual<TreeViewItem>(this) as TreeViewItem;
                // Existing children are removed first, so reloading the current list does not
                // duplicate nodes.
                itemArvore.Items.Clear();

                ObservableCollection<ContentorMetadados> listaContentoresMetadados = Obtem_ContentoresMetadados();

                foreach (var contentorMetadados in listaContentoresMetadados)
                {
                    AdicionaContentorArvore(itemArvore, (contentorMetadados));
                }

                // Turns CollectionChanged into an observable; the handler is attached only when
                // Subscribe is called below.
                var groupOnCollectionChanges = System.Reactive.Linq.Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    ev => new NotifyCollectionChangedEventHandler(ev.Invoke),
                    ev => listaContentoresMetadados.CollectionChanged += ev,
                    ev => listaContentoresMetadados.CollectionChanged -= ev);

                // Only Add events pass, and SelectMany flattens each event's NewItems into single
                // containers. An event adding two containers yields two values.
                var itemsAdded = groupOnCollectionChanges
                    .Where(eventoAlteracaoColeccao => eventoAlteracaoColeccao.EventArgs.Action == NotifyCollectionChangedAction.Add)
                    .SelectMany(eventoAlteracaoColeccao => eventoAlteracaoColeccao.EventArgs.NewItems.Cast<ContentorMetadados>().ToObservable(),
                                (eventoAlteracaoColeccao, contentorMetadados) => contentorMetadados);

                // Each container added later becomes a child node through the same path as the
                // initial load. Errors and completion are only written to the debug output.
                itemsAdded.Subscribe(contentorMetadados => { AdicionaContentorArvore(itemArvore, contentorMetadados); },
                           ex => Debug.WriteLine("OnError: {0}", ex.Message),
                           () => Debug.WriteLine("OnCompleted")); 

            }
            catch { }
        }

        private static void AdicionaContentorArvore(TreeViewItem itemArvore, ContentorMetadados contentorMetadados)
        {
            // A container that carries an exception produces a message box instead of a node.
            if (contentorMetadados.excepcao != null)
            {
                MessageBox.Show(contentorMetadados.excepcao.Message);
            }
            else
            {
                var item = new ItemArvore_ContentorMetadadosView(new ItemArvore_ContentorMetadadosViewModel(contentorMetadados));
                Arvore.Acrescenta_LinhaArvore(itemArvore.Items, item);
            }
        }

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            // Needs DataContext to be an ItemArvore_ContentorMetadadosViewModel, as the second
            // constructor sets it.
            return (this.DataContext as ItemArvore_ContentorMetadadosViewModel).ContentoresMetadados;
        }

        private void Marcacao_Seleccionado_Click(object sender, RoutedEventArgs e)
        {
            // Reads the clicked checkbox's own state; null is passed through unchanged for the
            // indeterminate case.
            bool? isChecked = (e.OriginalSource as CheckBox).IsChecked;
            TreeViewItem itemArvore = InterfaceUtilizador.ObtemPaiArvoreVisual<TreeViewItem>(this) as TreeViewItem;
            MarcaRecursivamente(isChecked, itemArvore);
        }

        /// <summary>
        /// Depth-first: each child's header must be an ItemArvore_ContentorMetadadosView, and its
        /// checkbox is set before its own children are visited.
        /// </summary>
        private static void MarcaRecursivamente(bool? seleccao, TreeViewItem itemArvore)
        {
            foreach (TreeViewItem item in itemArvore.Items)
            {
                (item.Header as ItemArvore_ContentorMetadadosView).Marcacao_Seleccionado.IsChecked = seleccao;
                MarcaRecursivamente(seleccao, item);
            }
        }
    }
}
