/*
 * Provides a grid column whose cells are combo boxes: the list comes from a fixed source through
 * an optional converter, and the selection is bound two-way to a property of the row item. The
 * same kind of combo box is produced for display and for editing. Choosing an item marks the
 * parent grid as changed and revalidates it. For two columns, matched by header text, it also
 * updates a text box in another cell of the same row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ColunaGrelha_Seleccao_View : ColunaGrelha_View
    {
        private readonly object _itemsSource;
        private readonly IValueConverter _itemSourceConverter;
        private readonly IValueConverter _selectedItemConverter;
        private readonly string _propertyPath;
        private readonly bool _apenasLeitura;

        /// <summary>
        /// Both public constructors end here with the property path already resolved, either by the
        /// grid's view model or by the column model.
        /// </summary>
        private ColunaGrelha_Seleccao_View(string header, string propertyPath, object itemsSource, IValueConverter itemSourceConverter, IValueConverter selectedItemConverter, bool apenasLeitura)
        {
            Header = header;
            _itemsSource = itemsSource;
            _itemSourceConverter = itemSourceConverter;
            _selectedItemConverter = selectedItemConverter;
            _propertyPath = propertyPath;
            _apenasLeitura = apenasLeitura;
        }

        public ColunaGrelha_Seleccao_View(string header, IGrelhaViewModel elementoPossuidorColunas_Model, string caminhoPropertyPath, object itemsSource, IValueConverter itemSourceConverter, IValueConverter selectedItemConverter, bool apenasLeitura)
            : this(header, elementoPossuidorColunas_Model.ObtemPropertyPath(caminhoPropertyPath), itemsSource, itemSourceConverter, selectedItemConverter, apenasLeitura)
        { }

        public ColunaGrelha_Seleccao_View(IColunaGrelha_Seleccao_Model colunaGrelha_Seleccao_Model, string nomeVisivelColuna, bool apenasLeitura)
            : this(nomeVisivelColuna, colunaGrelha_Seleccao_Model.ObtemPropertyPath(), colunaGrelha_Seleccao_Model.ObtemSource(), colunaGrelha_Seleccao_Model.ObtemConversor_ItemsSource() as IValueConverter, colunaGrelha_Seleccao_Model.ObtemConversor_SelectedItem() as IValueConverter, apenasLeitura)
        { }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return ObtemComboBox(dataItem);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            FrameworkElement comboBox = ObtemComboBox(dataItem);
            // Building a display cell leaves the parent grid marked as unchanged.
            ParentGrelhaView.FoiAlterado = false;
            return comboBox;
        }

        protected virtual FrameworkElement ObtemComboBox(object dataItem)
        {
            // A read-only column still shows the bound selection, but the box is disabled.
            ComboBox comboBox = new ComboBox {IsEnabled = !_apenasLeitura};
            // No Path is given, so the items are the whole source object after the converter.
            comboBox.SetBinding(ItemsControl.ItemsSourceProperty,
                                new Binding {Source = _itemsSource, Converter = _itemSourceConverter});
            comboBox.SetBinding(Selector.SelectedItemProperty,
                                new Binding
                                {
                                    Source = dataItem,
                                    Path = new PropertyPath(_propertyPath),
                                    Converter = _selectedItemConverter,
                                    Mode = BindingMode.TwoWay
                                });
            comboBox.SelectionChanged += new SelectionChangedEventHandler((s, e) =>
            {
                this.ParentGrelhaView.FoiAlterado = true;
                this.ParentGrelhaView.Valida();
               
                // An empty AddedItems, as when the selection is cleared, skips the row updates.
                if (e.AddedItems.Count > 0)
                {
                    if (this.Header.ToString() == "Restrições de Acesso")
                    {
                        string seleccionado = e.AddedItems[0].ToString();

                        // The combo box's Parent is its DataGridCell, and that cell's visual
                        // parent holds the row's cells in column order. So child 1 is the row's
                        // second cell and child 3 its fourth, and each is taken to hold a TextBox.
                        DependencyObject d = VisualTreeHelper.GetParent((s as ComboBox).Parent);
                        TextBox textBox = ((VisualTreeHelper.GetChild(d, 1) as DataGridCell).Content as TextBox);
                        // The second cell is locked and shows the chosen access restriction;
                        // setting Text raises that box's own TextChanged handlers.
                        textBox.IsEnabled = false;
                        textBox.Text = seleccionado;

                    }
                    if (this.Header.ToString() == "Restrições de Uso")
                    {

                        string seleccionado = e.AddedItems[0].ToString();
                        DependencyObject d = VisualTreeHelper.GetParent((s as ComboBox).Parent);
                        TextBox textBox = (VisualTreeHelper.GetChild(d, 3) as DataGridCell).Content as TextBox;

                        // Choosing Outras restrições unlocks and empties the fourth cell for free
                        // text; any other choice locks it and copies the chosen text into it.
                        if (seleccionado == "Outras restrições")
                        {
                            textBox.IsEnabled = true;
                            textBox.Text = "";
                        }
                        else
                        {
                            textBox.IsEnabled = false;
                            textBox.Text = seleccionado;
                        }
                    }
                }
            });
            return comboBox;
        }
    }
}
