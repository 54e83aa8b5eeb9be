/*
 * Builds rows for WPF tree views. Each row is a TreeViewItem created expanded, with a header that
 * is either an empty horizontal StackPanel or a given element, and it is appended to the caller's
 * item collection. A recursive depth-first search finds an item by the exact header instance it
 * was given, walking from a TreeView or TreeViewItem through their child collections.
 */
using System.Windows;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class Arvore
    {
        /// <summary>
        /// Adds a blank row whose header is a new empty horizontal panel; unlike the other
        /// overload, the new item is not returned.
        /// </summary>
        public static void Acrescenta_LinhaArvore(ItemCollection items)
        {
            TreeViewItem arvoreItem = ObtemNovo_ItemArvore(Obtem_LinhaNova());
            items.Add(arvoreItem);
        }

        /// <summary>
        /// Puts the given element directly as the header and returns the item, whose Items
        /// collection can then take child rows.
        /// </summary>
        public static TreeViewItem Acrescenta_LinhaArvore(ItemCollection items, UIElement elementoInterface)
        {
            TreeViewItem arvoreItem = ObtemNovo_ItemArvore(elementoInterface);
            arvoreItem.IsExpanded = true;
            items.Add(arvoreItem);

            return arvoreItem;
        }

        private static StackPanel Obtem_LinhaNova()
        {
            return ObtemNovo_PainelHorizontal();
        }

        /// <summary>
        /// Wraps one element in a new horizontal panel; this is an instance method, unlike the
        /// static helpers around it.
        /// </summary>
        private StackPanel Obtem_LinhaNova_PainelHorizontal(UIElement elementoInterface)
        {
            StackPanel painelHorizontal = ObtemNovo_PainelHorizontal();
            painelHorizontal.Children.Add(elementoInterface);

            return painelHorizontal;
        }

        public static TreeViewItem ObtemNovo_ItemArvore(object conteudo)
        {
            return new TreeViewItem { Header = conteudo, IsExpanded = true };
        }

        private static StackPanel ObtemNovo_PainelHorizontal()
        {
            return new StackPanel { Orientation = Orientation.Horizontal };
        }

        /// <summary>
        /// Searches depth-first: each child's header is compared with the panel by reference before
        /// that child's subtree is searched, so the first match in pre-order wins; null means no
        /// item in the subtree holds that panel.
        /// </summary>
        private TreeViewItem Obtem_ItemArvore(object arvore, StackPanel painelHorizontal)
        {
            foreach (TreeViewItem item in Obtem_ItemsFilhosArvore(arvore))
            {
                if (item.Header == painelHorizontal)
                {
                    return item;
                }

                TreeViewItem arvoreItem = Obtem_ItemArvore(item, painelHorizontal);
                if (arvoreItem != null)
                {
                    return arvoreItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Only an object whose runtime type is exactly TreeView takes the first branch; every
        /// other object is read as a TreeViewItem.
        /// </summary>
        private static ItemCollection Obtem_ItemsFilhosArvore(object arvore)
        {
            ItemCollection arvoreItems;
            if (arvore.GetType() == typeof(TreeView))
            {
                arvoreItems = (arvore as TreeView).Items;
            }
            else
            {
                arvoreItems = (arvore as TreeViewItem).Items;
            }

            return arvoreItems;
        }
    }
}
