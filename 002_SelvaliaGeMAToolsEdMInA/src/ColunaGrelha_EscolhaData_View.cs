/*
 * Provides a grid column whose cells are date pickers bound two-way to a date property of the row
 * item through DataConverter, with the property path resolved by the grid's view model. Any change
 * of the selected date marks the parent grid as changed and revalidates it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ColunaGrelha_EscolhaData_View : ColunaGrelha_View
    {
        private readonly string _caminhoPropertyPath;
        private readonly IGrelhaViewModel _elementoPossuidorColunasViewModel;

        public ColunaGrelha_EscolhaData_View(string header, IGrelhaViewModel elementoPossuidorColunas_Model, string caminhoPropertyPath)
        {
            Header = header;

            _caminhoPropertyPath = caminhoPropertyPath;
            _elementoPossuidorColunasViewModel = elementoPossuidorColunas_Model;
        }

        /// <summary>
        /// One picker is built for each cell and bound to that row's dataItem. Unlike the
        /// date-and-time column, SelectedDate is bound straight to the item, so picking a day
        /// updates the row item directly.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            DatePicker escolhaData = new DatePicker();
            escolhaData.SetBinding(DatePicker.SelectedDateProperty,
                                   new Binding
                                   {
                                       Source = dataItem,
                                       Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)),
                                       Converter = new DataConverter(),
                                       Mode = BindingMode.TwoWay
                                   });
            escolhaData.SelectedDateChanged += delegate
                                               {
                                                   ParentGrelhaView.FoiAlterado = true;
                                                   ParentGrelhaView.Valida();
                                               };

            return escolhaData;
        }
    }
}
