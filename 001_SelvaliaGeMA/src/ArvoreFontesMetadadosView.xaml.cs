using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using System.Windows.Controls.Primitives;
using Selvalia.GeMA.Tools.EdMInA;

namespace Selvalia.GeMA
{
    public partial class ArvoreFontesMetadadosView : UserControl
    {

        #region Construtores

        /// <summary>
        /// User control hosting the tree of registered metadata sources; it tells the parent Shell
        /// which operations are available whenever the tree selection changes.
        /// </summary>
        public ArvoreFontesMetadadosView()
        {
            InitializeComponent();

            // Subscrever ao evento da árvore: quando o item seleccionado da árvore muda.
            Arvore_FontesMetadados.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>((sender, e) =>
            {
                // Errors while updating the Shell are swallowed, so a failed refresh of the
                // available operations never interrupts the selection change itself.
                try
                {
                    // Obter o controlo Shell pai
                    Shell shell = InterfaceUtilizador.ObtemPaiArvoreVisual<Shell>(this) as Shell;

                    // Alterar a disponibilidade das operações no Shell
                    if (shell != null)
                    {
                        // The new value is cast to TreeViewItem; when the selection is not a
                        // TreeViewItem, the Shell receives null.
                        shell.ActualizaInterfaceUtilizador_OperacoesDisponiveis(e.NewValue as TreeViewItem);
                    }
                }
                catch { }
            });
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// True when the selected item is either a metadata container or a metadata source, so a
        /// source counts as a container here. Any exception reads as "nothing selected".
        /// </summary>
        public bool ExisteContentorSeleccionado
        {
            get
            {
                try
                {
                    object itemTentarObter = Obtem_ItemSeleccionado();
                    return (itemTentarObter is ItemArvore_ContentorMetadadosView || itemTentarObter is ItemArvore_FonteMetadadosView);
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método que obtém o Contentor de Metadados que tem seleccionado actualmente
        /// </summary>
        public ContentorMetadados ObtemContentorSeleccionado()
        {
            try
            {
                object itemTentarObter = Obtem_ItemSeleccionado();
                // A source counts as selected for ExisteContentorSeleccionado, but it has no
                // ContentorMetadados of its own, so null is returned for it.
                if (itemTentarObter is ItemArvore_FonteMetadadosView)
                {
                    return null;
                }
                else if (itemTentarObter is ItemArvore_ContentorMetadadosView)
                {
                    // Assumes the container view's DataContext is its view model; any other
                    // DataContext raises an exception, which the catch below turns into null.
                    return ((itemTentarObter as ItemArvore_ContentorMetadadosView).DataContext as ItemArvore_ContentorMetadadosViewModel).ContentorMetadados;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Método que acrescenta um novo item à árvore de Fontes de Metadados Registadas nomeado "fonteMetadados".
        /// </summary>
        /// <param name="fonteMetadados">A ValueObject com a ficha técnica da fonte de metadados</param>
        public ItemArvore_FonteMetadadosView Acrescenta_FonteMetadados(IFonteMetadados fonteMetadados)
        {
            // Criar a ViewModel do item da árvore.
            ItemArvore_FonteMetadadosViewModel itemArvoreMetadados = new ItemArvore_FonteMetadadosViewModel(fonteMetadados);
            // Sources whose path starts with Shell.URLIDEiA are shown under a fixed display name
            // instead of the suggested one.
            if (fonteMetadados.CaminhoFonteMetadados.StartsWith(Shell.URLIDEiA))
            {
                itemArvoreMetadados.NomeSugeridoParaMostrarUtilizador = "Sistema de Metadados dos Açores";
            }
            // Criar o userControl que vai conter a informação sobre o item e a ViewModel no contexto.
            ItemArvore_FonteMetadadosView itemArvoreUserControl = new ItemArvore_FonteMetadadosView(itemArvoreMetadados);
            // The item keeps a reference to the tree that owns it, set before the row is created.
            itemArvoreUserControl.ArvoreMae = this.Arvore_FontesMetadados;

            // Criar linha na árvore de fontes de metadados que contenha o item criado.
            TreeViewItem itemCriadoNaArvore = Arvore.Acrescenta_LinhaArvore(Arvore_FontesMetadados.Items, itemArvoreUserControl);
            // Seleccionar e obter acesso ao item acabado de acrescentar.
            itemCriadoNaArvore.IsSelected = true;

            // Refresh runs only after the item is attached and selected, so it works on the actual
            // tree row.
            itemArvoreUserControl.Refresh(itemCriadoNaArvore);
            return itemArvoreUserControl;

        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Método que obtém o item seleccionado
        /// </summary>
        public object Obtem_ItemSeleccionado(ItemCollection itens = null)
        {
            // Depth-first search starting at the root items when no collection is given. It
            // returns the first selected item found, or null when nothing is selected or on any
            // error.
            try
            {
                if (itens == null)
                {
                    itens = Arvore_FontesMetadados.Items;
                }
                // The foreach casts every entry to TreeViewItem, so a non-TreeViewItem entry
                // throws and the search returns null.
                foreach (TreeViewItem itemArvore in itens)
                {
                    // Procurar o item da árvore seleccionado.
                    if (itemArvore.IsSelected)
                    {
                        // A plain TreeViewItem yields its Header, which is the hosted user
                        // control. A derived item type is returned as is.
                        if (itemArvore.GetType() == typeof(TreeViewItem))
                        {
                            return itemArvore.Header;
                        }
                        else
                        {
                            return itemArvore;
                        }
                    }

                    // Procurar no ramification do contentor itemArvore
                    if (itemArvore.Items != null && itemArvore.Items.Count > 0)
                    {
                        // Children are searched only when the current item is not selected, so a
                        // selected parent wins over a selected child.
                        object itemTentarObter = Obtem_ItemSeleccionado(itemArvore.Items);
                        if (itemTentarObter != null)
                        {
                            if (itemTentarObter.GetType() == typeof(TreeViewItem))
                            {
                                return (itemTentarObter as TreeViewItem).Header;
                            }
                            else
                            {
                                return itemTentarObter;
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Método que obtém o Contentor de Metadados superior que contem o item "itemVerificar"
        /// </summary>
        /// <param name="itemVerificar">Item a verificar</param>
        public Object ObtemContentor_ContemItem(Object itemVerificar)
        {
            // Only the root rows' direct children are checked, so an item nested deeper, or a root
            // item itself, gives null.
            ItemCollection itensRaiz = Arvore_FontesMetadados.Items;
            foreach (TreeViewItem itemArvore in itensRaiz)
            {
                if (itemArvore.Items.Contains(itemVerificar) == true)
                {
                    return itemArvore;
                }
            }

            return null;
        }

        #endregion

    }
}
