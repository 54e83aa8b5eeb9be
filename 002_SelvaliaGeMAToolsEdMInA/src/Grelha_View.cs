/*
 * Shows a bordered grid control for a repeating element, backed by an IGrelhaViewModel, with "+"
 * and "-" buttons to add and remove rows, optional extra command buttons and validation after each
 * edit. The constructor stores its settings, then calls ActualizaDataContext, which sets Activo
 * from whether the view model's object exists, and then AtribuiConteudo, which rebuilds the
 * buttons and, only when active, the DataGrid and the extra command panel. This order matters
 * because Activo decides what gets built. Each add, delete or edit re-runs validation for this
 * control and then for every control of the enclosing Home_EdMInA.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using System.Windows.Input;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Media.Animation;
using System.Xaml;
namespace Selvalia.GeMA.Tools.EdMInA
{
    public class Grelha_View : IControlo
    {
        /// <summary>
        /// Supplies the data, the add and remove operations, the path for the ItemsSource binding
        /// and the validation message for this grid.
        /// </summary>
        public IGrelhaViewModel grelhaViewModel;
        protected readonly bool _apenasLeitura;
        public DataGrid _grelha;
        /// <summary>
        /// Assigning a grid also hooks the view model's collection-changed handling to it;
        /// assigning null skips that hook.
        /// </summary>
        public DataGrid grelha { get { return _grelha; } set { _grelha = value;  AtribuiCollectionChangedGrelha(); } }
        protected void AtribuiCollectionChangedGrelha()
        {
            if (_grelha != null)
            {
                grelhaViewModel.AtribuiCollectionChanged(grelha);
            }
        }

        protected readonly bool _grelhaComoControloSimples; //A grelha é apresentada como um controlo simples, sem headers.
        /// <summary>
        /// When true, no "-" button is built.
        /// </summary>
        protected readonly bool _omitirBotaoRemover;
        /// <summary>
        /// Kept only to compare against "EscalaEquivalente", which adds the automatic fill button.
        /// </summary>
        private string elementName;
        /// <summary>
        /// The same column objects are added to each newly built DataGrid, and each one holds a
        /// back reference to this view.
        /// </summary>
        protected readonly List<ColunaGrelha_View> colunasGrelha;
        /// <summary>
        /// Shorthand constructor that keeps the "-" button and shows the grid headers.
        /// </summary>
        public Grelha_View(string nomeElemento, IGrelhaViewModel grelhaViewModel, bool obrigatorio, bool apenasLeitura, List<ColunaGrelha_View> listaColunasGrelha) : this(nomeElemento, grelhaViewModel, obrigatorio, apenasLeitura, false, false, listaColunasGrelha) { }

        /// <summary>
        /// Cache for SelectedRowHeaderArrowStyle; it is built on first use and shared by every grid
        /// rebuilt by this instance.
        /// </summary>
        protected Style selectedRowHeaderArrowStyle = null;

        public Grelha_View(string nomeElemento, IGrelhaViewModel grelhaViewModel, bool obrigatorio, bool apenasLeitura, bool omitirBotaoRemover, bool grelhaComoControloSimples, List<ColunaGrelha_View> listaColunasGrelha)
            : base(nomeElemento, obrigatorio, grelhaViewModel.ObjectosXML)
        {
            // If any step throws, the user sees a message naming the element, and the control is
            // left as far as it was built.
            try
            {
                elementName = nomeElemento;
                colunasGrelha = listaColunasGrelha;
                foreach (ColunaGrelha_View c in colunasGrelha) { c.ParentGrelhaView = this; }
                _apenasLeitura = apenasLeitura;
                _omitirBotaoRemover = omitirBotaoRemover;
                _grelhaComoControloSimples = grelhaComoControloSimples;
                this.grelhaViewModel = grelhaViewModel;

                // Activo must be known before AtribuiConteudo, because it decides whether the grid
                // and the "-" button are created.
                ActualizaDataContext();
                AtribuiConteudo();
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível apresentar o elemento '" + nomeElemento + "'.");
            }
        }


        /// <summary>
        /// Activo is true only when the view model reports an existing object; any exception marks
        /// the control inactive. When inactive, DataContext is left as it was.
        /// </summary>
        protected internal override void ActualizaDataContext()
        {
            try
            {
                Activo = grelhaViewModel.ObjectoExistente();
                if (Activo) this.DataContext = grelhaViewModel.ObtemContexto();
            }
            catch { Activo = false; }
        }

        /// <summary>
        /// Rebuilds the whole control; it runs at construction and again after the object is
        /// created or deleted.
        /// </summary>
        public override void AtribuiConteudo()
        {
            RemoveElementos();
            AcrescentaInterface_BotoesPreencherRemoverElemento();
            
            // An inactive control shows only the "+" button (when adding is allowed), so the user
            // can create the object.
            if (Activo)
            {
                AcrescentaInterface_Grelha();
                AcrescentaInterface_MenuContexto();

                AtribuiCollectionChangedGrelha();
            }

            Valida(); //validar, caso seja necessário.
            // The enclosing Home_EdMInA is looked up in the visual tree; while the control is not
            // yet attached it is null and the global validation is skipped.
            Home_EdMInA h_edmina = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
            if (h_edmina != null) h_edmina.interfaceUtilizador.ValidaTodosControlos();
        }

        private void AcrescentaInterface_BotoesPreencherRemoverElemento()
        {
            Button botaoPreencherElemento = Obtem_BotaoPequeno('+');
            // A full rebuild is needed here because creating the object can switch Activo from
            // false to true, and before that no grid existed. After it, the last row is selected:
            // with 3 rows, SelectedIndex becomes 2.
            botaoPreencherElemento.Click += (s, e) =>
            {
                grelhaViewModel.CriaObjecto();
                grelhaViewModel.AdicionaItem();
                ActualizaDataContext();
                FoiAlterado = true;
                AtribuiConteudo();//redenhar a grelha e botões.
                grelha.SelectedIndex = grelhaViewModel.ObtemNumeroElementos() - 1; //escolhe o último elemento
            };

            //evita adicionar mais do que um objecto a um campo de multiplicidade igual a um: esconder o botão.
            botaoPreencherElemento.Visibility = grelhaViewModel.PermiteAdicionar() ? Visibility.Visible : Visibility.Hidden;
            painelHorizontalBotoes.Children.Add(botaoPreencherElemento);
            if (Activo && !_omitirBotaoRemover)
            {
                // The "-" button exists only when the object exists and the caller did not ask to
                // omit it.
                Button botaoRemoverElemento = Obtem_BotaoPequeno('-');
                botaoRemoverElemento.Click += (s, e) =>
                    {
                        // SelectedIndex -1 means no row is selected.
                        if (grelha.SelectedIndex == -1)
                        {
                            MessageBox.Show("Deverá seleccionar previamente um elemento a remover.");
                        }
                        else
                        {
                            if (grelhaViewModel.ObtemNumeroElementos() == 1) //último elemento: eliminar campo.
                            {
                                // Removing the last row deletes the whole field. The grid
                                // reference is cleared, Activo turns false and the rebuild leaves
                                // only the "+" button.
                                grelhaViewModel.Delete();
                                grelha = null;
                                ActualizaDataContext();
                                FoiAlterado = true;
                                AtribuiConteudo();
                            }
                            else //remover elemento seleccionado da grelha
                            {
                                // The selection moves to the previous row, or stays at the top.
                                // Removing index 2 selects index 1; removing index 0 selects the
                                // new first row at 0.
                                int novoSelectedIndex = grelha.SelectedIndex > 0 ? grelha.SelectedIndex - 1 : 0;
                                grelhaViewModel.RemoveItem(NomeControlo, grelha.SelectedItem);
                                FoiAlterado = true;
                                grelha.SelectedIndex = novoSelectedIndex;
                                // Removing a row can allow adding again (for example under a
                                // multiplicity limit), so the "+" visibility is recomputed without
                                // a rebuild.
                                botaoPreencherElemento.Visibility = grelhaViewModel.PermiteAdicionar() ? Visibility.Visible : Visibility.Hidden;
                                Valida();
                                Home_EdMInA h_edmina = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
                                if (h_edmina != null) h_edmina.interfaceUtilizador.ValidaTodosControlos();
                            }
                        }
                    };
                painelHorizontalBotoes.Children.Add(botaoRemoverElemento);
            }

            // Only the element named "EscalaEquivalente" gets the automatic fill button, and only
            // while its object exists.
            if (this.elementName == "EscalaEquivalente")
            {
             if (this.Activo)
                {
                painelHorizontalBotoes.Children.Add(CreateFillValuesAutomaticallyButton(this.ChildControls));
                }
            }
        }

        /// <summary>
        /// Adds the view model's extra command buttons when it implements
        /// IContextoAdicional_ViewModel. The panel is added even when empty, and each button is
        /// fixed at 25 high.
        /// </summary>
        private void AcrescentaInterface_MenuContexto()
        {
            StackPanel painelContextoExtra = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(10, 0, 0, 0) };
            foreach (Type t in grelhaViewModel.GetType().GetInterfaces())
            {
                if (t == typeof(IContextoAdicional_ViewModel))
                {
                    var comandosExtra = (grelhaViewModel as IContextoAdicional_ViewModel).ObtemComandosContextoExtra(grelha);

                    foreach (Button but in comandosExtra) //acrescentar comandos extra definidos na ViewModel
                    {
                        but.Height = but.MaxHeight = 25;
                        painelContextoExtra.Children.Add(but);
                    }
                    break;
                }
            }

            painelHorizontalBotoes.Children.Add(painelContextoExtra);
        }

        /// <summary>
        /// The created button writes "0" into the selected row through the view model; with no row
        /// selected it does nothing.
        /// </summary>
        private Button CreateFillValuesAutomaticallyButton(List<IControlo> controls)
        {
            ToolTip toolTip = new ToolTip() { Content = "Preencher automaticamente - Resolução Espacial Desconhecida" };
            // The tooltip stays open for 30000 ms, i.e. 30 seconds.
            ToolTipService.SetShowDuration(toolTip, 30000);
            Button button = new Button()
            {
                Content = "Preencher automaticamente - Resolução Espacial Desconhecida",
                Margin = new Thickness(5, 0, 0, 0),
                ToolTip = toolTip
            };
            button.Click += (s, e) =>
            {
                object objectoSeleccionado = this.grelha.SelectedItem;
                if (objectoSeleccionado != null)
                {
                    this.grelhaViewModel.AtribuiValor(this.grelha, objectoSeleccionado, "0");
                }
            };

            return button;
        }

        /// <summary>
        /// Row header style that shows a blue triangle only on the selected row.
        /// </summary>
        protected Style SelectedRowHeaderArrowStyle
        {
            get
            {
                if (selectedRowHeaderArrowStyle == null)
                {
                    selectedRowHeaderArrowStyle = new Style(typeof(DataGridRowHeader));

                    Path path = new Path();
                    System.Windows.Media.PathGeometry myPathGeometry = new System.Windows.Media.PathGeometry();
                    PathFigure pf = new PathFigure();
                    // The points (0,0), (1,0.5) and (0,1) form a right-pointing triangle;
                    // Stretch.Uniform scales it into the 8 by 8 path.
                    pf.StartPoint = new System.Windows.Point(0, 0);

                    pf.Segments.Add(new PolyLineSegment(new System.Windows.Point[]
                    {
                        new System.Windows.Point(1, 0.5),
                        new System.Windows.Point(0, 1)
                    }, true));

                    myPathGeometry.Figures.Add(pf);

                    path.Fill = Brushes.Blue;
                    path.Stretch = Stretch.Uniform;
                    path.Height = 8;
                    path.Width = 8;
                    path.Data = myPathGeometry;
                    Trigger trigger = new Trigger() { Property = DataGridRowHeader.IsRowSelectedProperty, Value = true };
                    trigger.Setters.Add(new Setter(DataGridRowHeader.ContentProperty, path));
                    selectedRowHeaderArrowStyle.Triggers.Add(trigger);
                }
                return selectedRowHeaderArrowStyle;
            }
        }


        /// <summary>
        /// Builds the DataGrid and its handlers. Overrides must call this first, because the grid
        /// they attach to is created here.
        /// </summary>
        protected virtual void AcrescentaInterface_Grelha()
        {
            // Assigning through the property also hooks collection-changed handling to the new
            // grid.
            grelha = new DataGrid()
            {
                IsReadOnly = _apenasLeitura,
                RowHeight = IControlo.AlturaLinhaGrelha,
                RowHeaderWidth = 16,
                SelectionMode = DataGridSelectionMode.Single,
                AutoGenerateColumns = false,
                VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
                CanUserResizeRows = false,
                CanUserAddRows = false,
                RowHeaderStyle = SelectedRowHeaderArrowStyle
            };

            if (_grelhaComoControloSimples)
            {
                grelha.HeadersVisibility = DataGridHeadersVisibility.None;
            }

            foreach (DataGridColumn column in colunasGrelha)
            {
                grelha.Columns.Add(column);
            }
            // A filtered list from the view model is used directly; otherwise ItemsSource is bound
            // two-way to the view model's property path on DataContext.
            IList<object> bindingSource = grelhaViewModel.FiltraBindingSource();


            if (bindingSource != null)
                grelha.ItemsSource = bindingSource;
            else grelha.SetBinding(ItemsControl.ItemsSourceProperty, new Binding()
                {
                    Source = this.DataContext,
                    Path = new PropertyPath(grelhaViewModel.ObtemPropertyPath(), new object[0]),
                    Mode = BindingMode.TwoWay
                });

            //Handler para evitar outros handlers default (Scroll...)
            grelha.PreviewMouseWheel += (sender, e) =>
                {
                    // With vertical scrolling disabled, the grid grows to show every row. Unless a
                    // ComboBox dropdown in a selected cell is open, the wheel event is marked
                    // handled and raised again on the grid's parent, so the surrounding view
                    // scrolls instead.
                    if (!e.Handled)
                    {
                        foreach (DataGridCellInfo cell in grelha.SelectedCells)//Handles ComboBox in Grelha
                        {
                            ComboBox comboBox = cell.Column.GetCellContent(cell.Item) as ComboBox;
                            if ((comboBox != null) && (comboBox.IsDropDownOpen))
                            {
                                e.Handled = false;
                                return;
                            }
                        }
                        e.Handled = true;

                        MouseWheelEventArgs eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = UIElement.MouseWheelEvent, Source = sender };

                        UIElement ub = ((Control)sender).Parent as UIElement;
                        ub.RaiseEvent(eventArg);
                    }
                };
            // Cell changes and the end of cell or row edits all re-run this control's validation
            // and then the whole page's.
            grelha.CurrentCellChanged += (s, e) =>
            {
                Valida();

                Home_EdMInA h_edmina = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
                if (h_edmina != null) h_edmina.interfaceUtilizador.ValidaTodosControlos();
            };
            grelha.CellEditEnding += (s, e) =>
            {
                Valida();
                Home_EdMInA h_edmina = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
                if (h_edmina != null) h_edmina.interfaceUtilizador.ValidaTodosControlos();
            };

            grelha.RowEditEnding += (s, e) =>
                {
                    Valida();
                    Home_EdMInA h_edmina = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
                    if (h_edmina != null) h_edmina.interfaceUtilizador.ValidaTodosControlos();
                };

            grelha.SizeChanged += (s, e) =>
            {
                // A zero width means the grid is not laid out yet, so there is nothing to share.
                if (grelha.RenderSize.Width == 0) return;

                // Width 418 gives 418 - 16 (row header) - 2 = 400; a column set to 25% then gets
                // MinWidth 100. Columns with 0% are left as they are.
                double larguraFinalGrelha = Math.Floor(grelha.RenderSize.Width - grelha.RowHeaderWidth - 2);
                // Preencher a grelha para toda a sua área.

                foreach (ColunaGrelha_View coluna in colunasGrelha)
                {                   
                    if (coluna.PercentagemDaGrelha > 0)
                    { 
                        coluna.MinWidth = (coluna.PercentagemDaGrelha / 100.0) * larguraFinalGrelha;
                    }
                }
            };

            this.Children.Add(grelha);
            // Applies the "altered" background straight away if the field was already changed
            // before this rebuild.
            AlteraAspecto(FoiAlterado);
        }

        internal override void AlteraAspecto(bool alterado)
        {
            // Altered rows get the background from GetControloAlteradoBackGround; null restores
            // the default.
            if (grelha != null) grelha.RowBackground = alterado ? GetControloAlteradoBackGround() : null;
        }

        /// <summary>
        /// Checks the grid only when ValidaAux returns true and the grid has items, shows the view
        /// model's message through TrataMensagemErro, and ignores any exception.
        /// </summary>
        public override void Valida()
        {
            try
            {
                if (ValidaAux())
                {
                    if (grelha == null || grelha.ItemsSource == null) { return; }

                    TrataMensagemErro(grelha, grelhaViewModel.Valida());
                }
            }
            catch { };
        }

    }
}
