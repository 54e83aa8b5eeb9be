/*
 * A dialog for picking an INSPIRE priority data-set label. Picking one fills views held in the tab
 * `Separador`: it adds a keyword holding the chosen label and sets the thesaurus title. It also
 * resets two other views, giving one of them a fixed publication date, and then closes the window.
 * The search box hides the combo items whose text does not contain the typed filter, ignoring
 * case. `Separador` must be set before a selection is made.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public partial class Controlo_EscolhaCDGPrioritarioINSPIRE : Window
    {
        /// <summary>
        /// Expected to hold a StackPanel whose children at positions 1, 3 and 4 are Borders
        /// wrapping the grid, filling and date views.
        /// </summary>
        public TabItem Separador { get; set; }

        public Controlo_EscolhaCDGPrioritarioINSPIRE()
        {
            InitializeComponent();
        }

        private void Seleccao_Etiqueta_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A change that only removes the selection adds nothing, so nothing is written.
                if (e.AddedItems.Count > 0)
                {
                    string seleccao;
                    ComboBoxItem tag = e.AddedItems[0] as ComboBoxItem;
                    seleccao = tag.Content.ToString();
                    StackPanel stack = Separador.Content as StackPanel;
                    ((stack.Children[1] as Border).Child as Grelha_View).grelhaViewModel.CriaObjecto();
                    dynamic grelha_view = (stack.Children[1] as Border).Child as Grelha_View;
                    dynamic palavrasChave = grelha_view.grelhaViewModel.ObtemContexto();
                    grelha_view.grelhaViewModel.AdicionaItem();
                    grelha_view.ActualizaDataContext();
                    grelha_view.AtribuiConteudo();
                    int index = seleccao.IndexOf("|");
                    // Cuts the label before the "|" and drops the character just before it, e.g.
                    // "Abc | x" has index 4, giving Substring(0, 3) = "Abc".
                    seleccao = seleccao.Substring(0, (index == -1) ? seleccao.Length : index - 1);
                    palavrasChave.keyword[palavrasChave.keyword.Count - 1].CharacterString = seleccao;
                    dynamic prenchimento_view = (stack.Children[3] as Border).Child as Preenchimento_View;
                    prenchimento_view.prenchimentoViewModel.Delete();
                    prenchimento_view.prenchimentoViewModel.CriaObjecto();
                    prenchimento_view.ActualizaDataContext();
                    prenchimento_view.AtribuiConteudo();
                    palavrasChave.thesaurusName.CI_Citation.title.CharacterString = "INSPIRE priority data set";
                    dynamic escolhaData_view = (stack.Children[4] as Border).Child as EscolhaDataView;
                    escolhaData_view.escolhaDataViewModel.Delete();
                    escolhaData_view.escolhaDataViewModel.CriaObjecto();
                    // The date is formatted as yyyy-MM-dd before being added as the view's date
                    // item.
                    escolhaData_view.escolhaDataViewModel.AdicionaItem(new DateTime(2018, 4, 4).ToString("yyyy-MM-dd"));
                    escolhaData_view.ActualizaDataContext();
                    escolhaData_view.seleccaoTipoDataViewModel.CriaObjecto("publication");
                    escolhaData_view.AtribuiConteudo();
                    escolhaData_view.ActualizaDataContext();
                    Close();
                }
            }
            catch
            {
                // Any failure, such as a missing Border or view at the expected positions, lands
                // here. Steps already run are not undone.
                MessageBox.Show("Não foi possível atribuir Etiqueta.", "Conjuntos de Dados Geográficos prioritários INSPIRE", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                Close();
            }
        }

        private void TextoPesquisaEtiqueta_TextChanged(object sender, TextChangedEventArgs e)
        {
            string filtro = TextoPesquisaEtiqueta.Text;
            if (Seleccao_Etiqueta != null)
            {
                // The dropdown is opened on each keystroke so the filtered items show at once.
                Seleccao_Etiqueta.IsDropDownOpen = true;
                foreach (ComboBoxItem tag in Seleccao_Etiqueta.Items)
                {
                    // An empty filter matches every item, so all are shown again.
                    if (tag.Content.ToString().ToLower().Contains(filtro.ToLower()))
                     {
                        tag.Visibility = Visibility.Visible;
                     }
                    else
                     {
                         tag.Visibility = Visibility.Collapsed;
                     }
                }
            }
        }

        private void TextoPesquisaEtiqueta_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only the exact placeholder text is cleared, so text the user typed stays on refocus.
            if (TextoPesquisaEtiqueta.Text == "Pesquisa: (Nome da Etiqueta)")
            {
                TextoPesquisaEtiqueta.Text = "";
            }
        }

    }
}
