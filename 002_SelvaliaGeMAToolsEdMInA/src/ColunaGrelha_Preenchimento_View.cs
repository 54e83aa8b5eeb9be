/*
 * Provides a grid column whose cells are text boxes bound two-way to a property of the row item,
 * optionally multi-line and optionally passed through a caller-supplied converter. Typing pushes
 * the text to the item at once and revalidates the parent grid. Two columns, matched by their
 * header text, are disabled by fixed rules.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ColunaGrelha_Preenchimento_View : ColunaGrelha_View
    {
        protected readonly string _caminhoPropertyPath;
        protected readonly bool _preenchimentoMultiLinha;
        protected readonly IGrelhaViewModel _elementoPossuidorColunasViewModel;

        /// <summary>
        /// Read each time a cell is generated, so it takes effect only if set before the grid
        /// builds its cells; null means no conversion.
        /// </summary>
        public IValueConverter UseConverter { get; set; }

        public ColunaGrelha_Preenchimento_View(string header, IGrelhaViewModel elementoPossuidorColunasViewModel, string caminhoPropertyPath)
            : this(header, elementoPossuidorColunasViewModel, caminhoPropertyPath, false)
        {

        }

        public ColunaGrelha_Preenchimento_View(string header, IGrelhaViewModel elementoPossuidorColunasViewModel, string caminhoPropertyPath, bool multiLinha)
        {
            _caminhoPropertyPath = caminhoPropertyPath;
            _elementoPossuidorColunasViewModel = elementoPossuidorColunasViewModel;

            Header = header;
            _preenchimentoMultiLinha = multiLinha;
            // Marking the column read-only keeps the grid from entering its own edit mode for
            // these cells.
            this.IsReadOnly = true;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBox preenchimento = new TextBox();
            if (_preenchimentoMultiLinha)
            {
                preenchimento.AcceptsReturn = true;
                preenchimento.TextWrapping = TextWrapping.Wrap;
                preenchimento.MinLines = 3;
                preenchimento.MaxLines = 10;
                preenchimento.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            }
            preenchimento.SetBinding(TextBox.TextProperty,
                                     new Binding {Source = dataItem, Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)), Mode = BindingMode.TwoWay, Converter = UseConverter});
            // A TextBox Text binding updates its source on lost focus by default, so UpdateSource
            // is called here to push each keystroke to the item before Valida runs.
            preenchimento.TextChanged += delegate(object _, TextChangedEventArgs __)
                                              {

                                                  ParentGrelhaView.FoiAlterado = true;
                                                  preenchimento.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                                                  ParentGrelhaView.Valida();
                                              };
            // The Outras Restrições column is always disabled; Limitação de Uso is disabled only
            // when the text the binding loaded matches one of two fixed values.
            if (this.Header.ToString() == "Outras Restrições")
            {
                preenchimento.IsEnabled = false;
            }
            else if (this.Header.ToString() == "Limitação de Uso")
            {
                if ((preenchimento.Text == "Acesso e uso sem condições") || (preenchimento.Text == "Condições ao acesso e uso desconhecidas"))
                {
                    preenchimento.IsEnabled = false;
                }
            }
            // Generating a cell leaves the parent grid marked as unchanged.
            ParentGrelhaView.FoiAlterado = false;
            return preenchimento;
        }
    }
}
