/*
 * Provides a grid column whose cells are check boxes bound two-way to a property of the row item,
 * with the property path resolved through the grid's view model. Checking and unchecking both mark
 * the parent grid as changed and revalidate it, so the grid's state follows every toggle at once.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ColunaGrelha_CaixaMarcacao_View : ColunaGrelha_View
    {
        private readonly string _caminhoPropertyPath;
        private readonly IGrelhaViewModel _elementoPossuidorColunasViewModel;

        public ColunaGrelha_CaixaMarcacao_View(string header, IGrelhaViewModel elementoPossuidorColunas_Model, string caminhoPropertyPath)
        {
            Header = header;

            _caminhoPropertyPath = caminhoPropertyPath;
            _elementoPossuidorColunasViewModel = elementoPossuidorColunas_Model;
        }

        /// <summary>
        /// A new check box is built for each cell and bound to that row's dataItem. Unchecked needs
        /// its own handler because Checked fires only when the value turns true.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            CheckBox checkBox = new CheckBox {HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center};
            checkBox.SetBinding(ToggleButton.IsCheckedProperty,
                                new Binding {Source = dataItem, Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)), Mode = BindingMode.TwoWay});
            checkBox.Checked += delegate
                                    {
                                        ParentGrelhaView.FoiAlterado = true;
                                        ParentGrelhaView.Valida();
                                    };
            checkBox.Unchecked += delegate
                                      {
                                          ParentGrelhaView.FoiAlterado = true;
                                          ParentGrelhaView.Valida();
                                      };
            return checkBox;
        }
    }
}
