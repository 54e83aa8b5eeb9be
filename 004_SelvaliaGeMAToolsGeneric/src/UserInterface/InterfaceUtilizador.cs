/*
 * Static helpers that walk the WPF visual tree from an element to find the nearest ancestor or
 * descendant of a given type. A separate lookup finds a data grid column's position by its header
 * text. Both tree walks return null rather than throwing when nothing matches or a tree call
 * fails.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.Generic.UserInterface
{
    public class InterfaceUtilizador
    {
        /// <summary>
        /// Climbs parent by parent and returns the first ancestor whose type is TipoPai or derives
        /// directly from it. A type two levels down, such as a subclass of Arvore_Item_View when
        /// TipoPai is TreeViewItem, is passed over. Reaching the root yields null.
        /// </summary>
        public static DependencyObject ObtemPaiArvoreVisual<TipoPai>(DependencyObject objecto)
        {
            try
            {
                DependencyObject paiObjecto = VisualTreeHelper.GetParent(objecto);
                while (paiObjecto != null)
                {
                    if ((paiObjecto.GetType() == typeof(TipoPai)) || (paiObjecto.GetType().BaseType == typeof(TipoPai)))
                    {
                        return paiObjecto;
                    }
                    else
                    {
                        paiObjecto = VisualTreeHelper.GetParent(paiObjecto);
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Descends only through child index 0 at each level, so siblings are never searched. When
        /// an element has no children GetChild throws, and the catch turns that into null. Matching
        /// follows the same exact-or-direct-base rule as the ancestor search.
        /// </summary>
        public static DependencyObject ObtemFilhoArvoreVisual<TipoFilho>(DependencyObject objecto)
        {
            try
            {
                DependencyObject filhoObjecto = VisualTreeHelper.GetChild(objecto, 0);
                while (filhoObjecto != null)
                {
                    if ((filhoObjecto.GetType() == typeof(TipoFilho)) || (filhoObjecto.GetType().BaseType == typeof(TipoFilho)))
                    {
                        return filhoObjecto;
                    }
                    else
                    {
                        filhoObjecto = VisualTreeHelper.GetChild(filhoObjecto, 0);
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Compares each column's header text with the name and returns the index of the first
        /// match, or -1 when none matches.
        /// </summary>
        protected int Obtem_NumeroColunaGrelha(ObservableCollection<DataGridColumn> colunas, string nomeColuna)
        {
            foreach (DataGridColumn coluna in colunas)
            {
                if (coluna.Header.ToString() == nomeColuna)
                {
                    return colunas.IndexOf(coluna);
                }
            }

            return -1;
        }
    }
}
