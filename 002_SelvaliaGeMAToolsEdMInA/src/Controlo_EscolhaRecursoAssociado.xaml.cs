/*
 * Shows a dialog where the user picks an associated resource from metadata records served by
 * FonteMetadados_SMA, and hands its file identifier and title back through the view model given to
 * the constructor. Choosing a resource type loads records. For geographic datasets a theme combo
 * queries records by keyword, either one theme or every theme at once. For any other type,
 * approved files of type datasetNonINSPIRECompliant are listed. Loaded records are kept in
 * metadados, narrowed by the free-text box into dataSource, and shown PageSize rows at a time,
 * with the page labels holding the current page and the page count as ints.
 */
using Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Search;
using GeMA.Tools.Provider.SMA;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Selvalia.GeMA.Tools.EdMInA {
    /// <summary>
    /// Interaction logic for Controlo_EscolhaRecursoAssociado.xaml
    /// </summary>
    public partial class Controlo_EscolhaRecursoAssociado : Window {
        ObservableCollection<
            MetadataAttributes
        > dadosGrelhaMetadados =
            new ObservableCollection<MetadataAttributes>();

        /// <summary>
        /// Number of rows per grid page; every paging handler cuts dataSource into slices of this
        /// size.
        /// </summary>
        public int PageSize { get; set; } = 20;
        /// <summary>
        /// The free-text-filtered copy of metadados that the pages are cut from; it is rebuilt
        /// whenever metadados or the search text changes.
        /// </summary>
        private List<MetadataAttributes> dataSource;

        /// <summary>
        /// The unfiltered result of the latest load, kept so the text filter can be reapplied
        /// without querying again.
        /// </summary>
        private List<MetadataAttributes> metadados;
        private List<ApprovedMetadata> metadadosSMA;

        /// <summary>
        /// Built in code rather than XAML; it stays hidden until a load returns records, and single
        /// selection lets the handler read just AddedItems[0].
        /// </summary>
        private DataGrid grelhaMetadados = new DataGrid {
            Visibility = Visibility.Hidden,
            SelectionMode = DataGridSelectionMode.Single
        };

        private ComboBox seleccaoCategoriaTematica;

        /// <summary>
        /// The view model is captured by the grid's selection handler, which writes the chosen
        /// record into it.
        /// </summary>
        public Controlo_EscolhaRecursoAssociado(RecursoAssociadoViewModel recursoAssociadoViewModel) {
            InitializeComponent();
            // Row 4 of the XAML grid holds the results grid, and row 3 holds the theme combo.
            Grid.SetRow(grelhaMetadados, 4);
            grelhaMetadados.AutoGenerateColumns = false;
            grelhaMetadados.Columns.Add(new DataGridTextColumn {
                Header = "Nome Ficheiro",
                Binding = new System.Windows.Data.Binding {
                    Path = new PropertyPath("Metadata_Filename"),
                    Mode = System.Windows.Data.BindingMode.OneTime
                }
            });
            grelhaMetadados.Columns.Add(new DataGridTextColumn {
                Header = "Entidade SMA",
                Binding = new System.Windows.Data.Binding {
                    Path = new PropertyPath("SMA_Entity_Name"),
                    Mode = System.Windows.Data.BindingMode.OneTime
                }
            });
            grelhaMetadados.Columns.Add(new DataGridTextColumn {
                Header = "Título Recurso",
                Binding = new System.Windows.Data.Binding {
                    Path = new PropertyPath("ResourceTitle"),
                    Mode = System.Windows.Data.BindingMode.OneTime
                }
            });
            // Fires both on user selection and when the selection is cleared in code; the
            // AddedItems check ignores the clearing case.
            grelhaMetadados.SelectionChanged += delegate (object sender2, SelectionChangedEventArgs e2) {
                if (e2.AddedItems.Count > 0) {
                    // The view model fields are written before the user confirms, so after a No
                    // they keep the declined record until another row is chosen.
                    recursoAssociadoViewModel.resultado_FileIdentifier =
                        (e2.AddedItems[0] as MetadataAttributes).FileIdentifier;
                    recursoAssociadoViewModel.resultado_ResourceTitle =
                        (e2.AddedItems[0] as MetadataAttributes).ResourceTitle;

                    MessageBoxResult result = MessageBox.Show(
                        "Deseja assumir o recurso '" + recursoAssociadoViewModel.resultado_ResourceTitle + "' ? ",
                        "Recurso Associado",
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Question);

                    if (result == MessageBoxResult.Yes) {
                        // Setting DialogResult is only allowed when the window was opened with
                        // ShowDialog, and doing so also closes it.
                        DialogResult = true;
                        Close();
                    }
                    else {
                        // Clearing the selection lets the user pick the same row again, since
                        // SelectionChanged fires only when the selection changes.
                        grelhaMetadados.SelectedIndex = -1;
                        grelhaMetadados.SelectedItem = null;
                        grelhaMetadados.UnselectAll();
                        grelhaMetadados.UnselectAllCells();
                    }
                }
            };
            grelha.Children.Add(grelhaMetadados);

            // The theme combo comes prebuilt from InterfaceUtilizador; a sentinel item is inserted
            // at index 0 to mean every theme.
            seleccaoCategoriaTematica =
                InterfaceUtilizador.ObtemNovo_SeleccaoListaPalavrasChaveTemasINSPIRE();
            seleccaoCategoriaTematica.Items.Insert(
                0,
                new ComboBoxItem {
                    Content = "<Todas as categorias>"
                }
            );
            // Hidden until the resource type is geographic datasets; Seleccao_TipoRecursoAssociado
            // then shows it and reselects index 0, which triggers the load below.
            seleccaoCategoriaTematica.SelectedIndex = 0;
            seleccaoCategoriaTematica.Visibility = Visibility.Hidden;
            Grid.SetRow(seleccaoCategoriaTematica, 3);
            seleccaoCategoriaTematica.Width = 300;
            seleccaoCategoriaTematica.Height = 28;
            seleccaoCategoriaTematica.SelectionChanged += delegate (
                object sender,
                SelectionChangedEventArgs e
            ) {
                try {
                    if (e.AddedItems.Count > 0) {
                        Mouse.OverrideCursor = Cursors.Wait;

                        // Items are compared by their displayed text, so the sentinel check
                        // depends on the exact string inserted above.
                        string keyword = (e.AddedItems[0] as ComboBoxItem).Content.ToString();
                        if (keyword == "<Todas as categorias>") {
                            ComboBox c = sender as ComboBox;

                            metadados =
                                new List<MetadataAttributes>();

                            // Runs one keyword query per theme item, skipping the sentinel, and
                            // concatenates the results.
                            foreach (ComboBoxItem cbi in c.Items) {
                                if (cbi.Content.ToString() != "<Todas as categorias>") {
                                    string temaINSPIRE = cbi.Content.ToString();
                                    // Keeps the text after the first hyphen, skipping one more
                                    // character. For example, in "ab - Theme" IndexOf gives 2, and
                                    // Substring(4) yields "Theme".
                                    temaINSPIRE = temaINSPIRE.Substring(temaINSPIRE.IndexOf('-') + 2);

                                    metadados.AddRange(
                                        FonteMetadados_SMA
                                        .GetFilesWithKeyword(temaINSPIRE)
                                        .Select(
                                            ap => new MetadataAttributes {
                                                FileIdentifier = ap.Identifier,
                                                Metadata_Filename = ap.File,
                                                ResourceTitle = ap.Title,
                                                SMA_Entity_Name = ap.Entity
                                            }
                                        )
                                        .ToList()
                                    );
                                }
                            }

                            // A record tagged with several themes comes back from several queries;
                            // grouping by FileIdentifier keeps only the first copy.
                            metadados =
                                metadados
                                .GroupBy(p => p.FileIdentifier)
                                .Select(g => g.First())
                                .ToList();
                        }
                        else {
                            string temaINSPIRE = keyword.Substring(keyword.IndexOf('-') + 2);
                            metadados =
                                FonteMetadados_SMA
                                .GetFilesWithKeyword(temaINSPIRE)
                                .Select(
                                    ap => new MetadataAttributes {
                                        FileIdentifier = ap.Identifier,
                                        Metadata_Filename = ap.File,
                                        ResourceTitle = ap.Title,
                                        SMA_Entity_Name = ap.Entity
                                    }
                                )
                                .ToList();
                        }

                        // With no records, the grid and paging buttons are hidden, and dataSource
                        // keeps its previous content.
                        if (metadados.Count == 0) {
                            grelhaMetadados.Visibility = Visibility.Hidden;
                            painelBotoes.Visibility = Visibility.Hidden;
                        }
                        else {
                            painelBotoes.Visibility = Visibility.Visible;
                            // The filter must run before ResetContadorPaginas, which reads
                            // dataSource to count pages.
                            dataSource = FiltraTextoLivre(metadados);
                            ResetContadorPaginas();
                            grelhaMetadados.Visibility = Visibility.Visible;
                        }
                    }
                }
                catch {
                    // Any failure while loading shows a warning and closes the dialog without
                    // setting DialogResult.
                    MessageBox.Show(
                        "Não foi possível disponibilizar o facilitador de preenchimento de Recurso Associado.",
                        "Recurso Associado",
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    Close();
                }
                finally {
                    // Runs after both success and failure, so the wait cursor never stays on.
                    Mouse.OverrideCursor = null;
                }
            };
            grelha.Children.Add(seleccaoCategoriaTematica);
        }

        /// <summary>
        /// Handles the resource-type combo in the XAML: geographic datasets defer loading to the
        /// theme combo, and any other type loads non-INSPIRE dataset records immediately.
        /// </summary>
        private void Seleccao_TipoRecursoAssociado_SelectionChanged(
            object senderTRA,
            SelectionChangedEventArgs eTRA) {
            // The grid is hidden first, so on the non-dataset path it becomes visible again only
            // when records are found.
            grelhaMetadados.Visibility = Visibility.Hidden;
            TextoPesquisaLivre.Visibility = Visibility.Visible;

            // Se a escolha inicial do tipo de recurso associado for para conjuntos de dados, então
            // deve ser dada a possibilidade ao utilizador de seleccionar uma categoria.
            if (eTRA.AddedItems.Count > 0) {
                if ((eTRA.AddedItems[0] as ComboBoxItem).Content.ToString() == "Conjunto de dados geográficos") {
                    // Clearing the item first makes the SelectedIndex = 0 below a real change even
                    // if the sentinel was already selected, so the theme handler always fires.
                    seleccaoCategoriaTematica.SelectedItem = null;
                    seleccaoCategoriaTematica.Visibility = Visibility.Visible;
                    seleccaoCategoriaTematica.SelectedIndex = 0;
                }
                else {
                    seleccaoCategoriaTematica.Visibility = Visibility.Hidden;

                    try {
                        Mouse.OverrideCursor = Cursors.Wait;

                        metadadosSMA = FonteMetadados_SMA.GetApprovedFiles();

                        // Only records whose MetadataType is datasetNonINSPIRECompliant are
                        // offered for this type.
                        metadados =
                            (from metadado in metadadosSMA
                             where metadado.MetadataType == "datasetNonINSPIRECompliant"
                             select new MetadataAttributes {
                                 SMA_Entity_Name = metadado.Entity,
                                 Metadata_Filename = metadado.File,
                                 FileIdentifier = metadado.Identifier,
                                 ResourceTitle = metadado.Title
                             }
                            ).ToList();

                        // The grid was already hidden above, so only the buttons need hiding here.
                        if (metadados.Count == 0) {
                            painelBotoes.Visibility = Visibility.Hidden;
                        }
                        else {
                            painelBotoes.Visibility = Visibility.Visible;
                            dataSource = FiltraTextoLivre(metadados);
                            ResetContadorPaginas();
                            grelhaMetadados.Visibility = Visibility.Visible;
                        }
                    }
                    catch {
                        MessageBox.Show(
                            "Não foi possível disponibilizar o facilitador de preenchimento de Recurso Associado.",
                            "Recurso Associado",
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                        Close();
                    }
                    finally {
                        Mouse.OverrideCursor = null;
                    }
                }
            }
        }

        /// <summary>
        /// Shows page 1 of dataSource and computes the page count. For example, 45 records with
        /// PageSize 20 give Ceiling(2.25) = 3 pages, and the first page shows GetRange(0, 20).
        /// </summary>
        private void ResetContadorPaginas() {
            // Stored as an int, because the paging handlers unbox Content with (int) casts.
            lblPageIndex.Content = 1;
            lblNumberOfPages.Content = (int)Math.Ceiling((double)dataSource.Count / (double)PageSize);
            // A list shorter than one page is shown whole, which covers an empty filtered list as
            // GetRange(0, 0).
            if (dataSource.Count < PageSize) {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, dataSource.Count);
            }
            else {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, PageSize);
            }
        }

        /// <summary>
        /// Returns the input list itself when the box is empty or shows its placeholder; otherwise
        /// returns a new list of records whose file name or title contains the text, ignoring case
        /// under the current culture.
        /// </summary>
        private List<MetadataAttributes> FiltraTextoLivre(List<MetadataAttributes> metadados) {
            string textToSearch = TextoPesquisaLivre.Text;
            if (textToSearch == "Pesquisa livre: (Nome do CDG)"
                || textToSearch == "") {
                return metadados;
            }
            else {
                List<MetadataAttributes> metadadosToSend =
                    new List<MetadataAttributes>();
                foreach (MetadataAttributes metadado in metadados) {
                    if (metadado.Metadata_Filename.IndexOf(textToSearch, StringComparison.CurrentCultureIgnoreCase) > -1
                        || metadado.ResourceTitle.IndexOf(textToSearch, StringComparison.CurrentCultureIgnoreCase) > -1) {
                        metadadosToSend.Add(metadado);
                    }
                }

                return metadadosToSend;
            }
        }

        /// <summary>
        /// Returns to page 1 without recounting pages, using the same slicing as
        /// ResetContadorPaginas.
        /// </summary>
        private void btnFirstPage_Click(object sender, RoutedEventArgs e) {
            lblPageIndex.Content = 1;

            if (dataSource.Count < PageSize) {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, dataSource.Count);
            }
            else {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, PageSize);
            }
        }

        /// <summary>
        /// With at least one full page, it decrements the index only above 1 and shows a full
        /// PageSize slice. For example, going from page 3 to page 2 shows GetRange(20, 20).
        /// </summary>
        private void btnPreviousPage_Click(object sender, RoutedEventArgs e) {
            if (dataSource.Count < PageSize) {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, dataSource.Count);
            }
            else {
                int pageIndex = (int)lblPageIndex.Content;

                if (pageIndex > 1) {
                    lblPageIndex.Content = --pageIndex;
                }

                grelhaMetadados.ItemsSource =
                    dataSource.GetRange((pageIndex - 1) * PageSize, PageSize);
            }
        }

        /// <summary>
        /// Advances the index only while below the page count. The last page takes just the
        /// remainder: for 45 records on page 3, that is GetRange(40, 45 - 40), which is 5 rows.
        /// </summary>
        private void btnNextPage_Click(object sender, RoutedEventArgs e) {
            if (dataSource.Count < PageSize) {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, dataSource.Count);
            }
            else {
                int pageIndex = (int)lblPageIndex.Content;
                int numberOfPages = (int)lblNumberOfPages.Content;

                if (pageIndex < numberOfPages) {
                    lblPageIndex.Content = ++pageIndex;
                }

                // Also covers clicking Next while already on the last page, which reshows the
                // remainder instead of a full slice that would run past the list end.
                if (pageIndex == numberOfPages) {
                    grelhaMetadados.ItemsSource =
                        dataSource.GetRange((pageIndex - 1) * PageSize,
                        dataSource.Count - (pageIndex - 1) * PageSize);
                }
                else {
                    grelhaMetadados.ItemsSource =
                        dataSource.GetRange((pageIndex - 1) * PageSize, PageSize);
                }
            }
        }

        /// <summary>
        /// Jumps to the page count stored by ResetContadorPaginas and shows the remainder slice, as
        /// on reaching the last page with Next.
        /// </summary>
        private void btnLastPage_Click(object sender, RoutedEventArgs e) {
            if (dataSource.Count < PageSize) {
                grelhaMetadados.ItemsSource =
                    dataSource.GetRange(0, dataSource.Count);
            }
            else {
                int numberOfPages = (int)lblNumberOfPages.Content;
                lblPageIndex.Content = numberOfPages;

                grelhaMetadados.ItemsSource =
                    dataSource.GetRange((numberOfPages - 1) * PageSize,
                    dataSource.Count - (numberOfPages - 1) * PageSize);
            }
        }

        /// <summary>
        /// The search box shows a placeholder text while empty; focusing it clears the placeholder
        /// so typing starts blank.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e) {
            TextBox textBox = sender as TextBox;
            if (textBox.Text == "Pesquisa livre: (Nome do CDG)") {
                textBox.Text = "";
            }
        }

        /// <summary>
        /// Restores the placeholder on leaving an empty box; FiltraTextoLivre treats the
        /// placeholder like empty text, so the list stays unfiltered.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e) {
            TextBox textBox = sender as TextBox;
            if (textBox.Text == "") {
                textBox.Text = "Pesquisa livre: (Nome do CDG)";
            }
        }

        /// <summary>
        /// Reapplies the filter and returns to page 1 on every edit, including the placeholder
        /// being set or cleared. The null check skips changes made before any load.
        /// </summary>
        private void TextoPesquisaLivre_TextChanged(object sender, TextChangedEventArgs e) {
            if (metadados != null) {
                dataSource = FiltraTextoLivre(metadados);
                ResetContadorPaginas();
            }
        }
    }
}
