/*
 * Builds WPF editing controls for metadata elements: a text field and a combo box, each driven by
 * a view model, plus data-grid columns for a contact's role, its e-mail addresses and a reference
 * system code. The two single controls share one cycle: ActualizaDataContext asks the view model
 * whether the underlying object exists and, if it does, takes its binding context. AtribuiConteudo
 * then rebuilds the content from that state: a '+' or '-' button, the editor when active, then
 * validation. Each button click calls the view model and repeats the cycle. Grid columns build one
 * cell element per row item and revalidate the parent grid on edits.
 */
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.EdMInA
{
    /// <summary>
    /// Text-field control whose TextBox Text is bound two-way to the property path the view model
    /// names, inside the context object the view model returns.
    /// </summary>
    public class Preenchimento_View : IControlo
    {
        public IPreenchimentoViewModel prenchimentoViewModel;
        public TextBox Preenchimento;
        /// <summary>
        /// Only sets IsReadOnly on the TextBox; the '+' and '-' buttons stay clickable whatever its
        /// value.
        /// </summary>
        private readonly bool _apenasLeitura;
        /// <summary>
        /// Kept so the auto-value button handler can recognise the "IdentificadorFicheiro" element.
        /// </summary>
        private string _nomeElemento;

        /// <summary>
        /// The fields are assigned before ActualizaDataContext and AtribuiConteudo because both
        /// read them. The base call reads preenchimentoViewModel.ObjectosXML outside the try, so a
        /// null view model throws from the constructor. Any exception inside the try is shown as a
        /// message box and not rethrown, which can leave the control partly built.
        /// </summary>
        public Preenchimento_View(string nomeElemento, IPreenchimentoViewModel preenchimentoViewModel, bool obrigatorio, bool apenasLeitura)
            : base(nomeElemento, obrigatorio, preenchimentoViewModel.ObjectosXML) {

            try {
                _apenasLeitura = apenasLeitura;
                prenchimentoViewModel = preenchimentoViewModel;
                _nomeElemento = nomeElemento;
                ActualizaDataContext();
                AtribuiConteudo();
            }
            catch (Exception) {
                MessageBox.Show("Não foi possível apresentar o elemento '" + nomeElemento + "'.");
            }
        }

        /// <summary>
        /// Activo becomes false when the view model reports no object or when either call throws.
        /// DataContext is only replaced while active, so after a delete the old context stays set
        /// but AtribuiConteudo no longer builds an editor over it.
        /// </summary>
        protected internal override void ActualizaDataContext() {
            try {
                Activo = prenchimentoViewModel.ObjectoExistente();
                if (Activo) DataContext = prenchimentoViewModel.ObtemContexto();
            }
            catch {
                Activo = false;
            }
        }

        /// <summary>
        /// Called again after every create or delete click, so it clears the existing elements
        /// first and rebuilds from the current Activo. The auto-value button is only offered while
        /// an object exists.
        /// </summary>
        public override void AtribuiConteudo() {
            RemoveElementos();

            AcrescentaInterface_BotoesPreencherRemoverElemento();
            if (Activo) {
                AcrescentaInterface_Preenchimento();
                AcrescentaMenuContexto_AtribuicaoValorAutomatico();
            }
            Valida();
        }

        /// <summary>
        /// Adds exactly one button: '+' when there is no object (creates it) and '-' when there is
        /// one (deletes it). In both handlers ActualizaDataContext must run before AtribuiConteudo,
        /// because the rebuild decides what to show from the refreshed Activo.
        /// </summary>
        private void AcrescentaInterface_BotoesPreencherRemoverElemento() {
            if (!Activo) {
                Button btSim = Obtem_BotaoPequeno('+');
                btSim.Click += (s, e) => {
                    prenchimentoViewModel.CriaObjecto();
                    ActualizaDataContext();
                    AtribuiConteudo();
                    FoiAlterado = true;
                };
                painelHorizontalBotoes.Children.Add(btSim);
            }
            else {
                Button bt = Obtem_BotaoPequeno('-');
                bt.Click += (s, e) => {
                    prenchimentoViewModel.Delete();
                    ActualizaDataContext();
                    AtribuiConteudo();
                    FoiAlterado = true;
                };
                painelHorizontalBotoes.Children.Add(bt);
            }
        }

        /// <summary>
        /// The button is offered only when the view model's runtime type implements
        /// IValorAutomatico_ViewModel. The loop stops at the first match, so at most one button is
        /// made. The inner panel is added to the button row even when it stays empty.
        /// </summary>
        private void AcrescentaMenuContexto_AtribuicaoValorAutomatico() {
            StackPanel spAcrescentaValorAutomatico = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(10, 0, 0, 0) };
            foreach (Type interfaceType in prenchimentoViewModel.GetType().GetInterfaces()) {
                if (interfaceType == typeof(IValorAutomatico_ViewModel)) {
                    IValorAutomatico_ViewModel ivAuto = prenchimentoViewModel as IValorAutomatico_ViewModel;
                    Button btn = new Button() { Content = "Gerar novo " + TituloElemento, Height = 25, MaxHeight = 25 };
                    btn.Click += (s, e) => {
                        ivAuto.AtribuiValorAutomatico();
                        // no EdMInA o identificativo de ficheiro apenas se pode gerar um novo se não for já um valor válido, portanto depois de gerar um pode-se fixar o botão.
                        if (_nomeElemento == "IdentificadorFicheiro") {
                            btn.IsEnabled = false;
                        }
                    };
                    spAcrescentaValorAutomatico.Children.Add(btn);
                    break;
                }
            }
            painelHorizontalBotoes.Children.Add(spAcrescentaValorAutomatico);
        }

        /// <summary>
        /// Expects DataContext to have been set by ActualizaDataContext, and relies on
        /// ObtemPreenchimento to assign the Preenchimento field before the binding is attached.
        /// </summary>
        protected void AcrescentaInterface_Preenchimento() {
            ObtemPreenchimento();
            Preenchimento.SetBinding(TextBox.TextProperty,
                new Binding() { Source = DataContext, Path = new PropertyPath(prenchimentoViewModel.ObtemPropertyPath()), Mode = BindingMode.TwoWay });
            // A two-way TextBox Text binding normally writes back only on lost focus. UpdateSource
            // pushes every keystroke to the view model at once, so Valida checks the text just
            // typed rather than the previous value.
            Preenchimento.TextChanged += (s, e) => {
                FoiAlterado = true;
                Preenchimento.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                Valida();
            };
            Children.Add(Preenchimento);
        }

        /// <summary>
        /// Virtual factory for the text box; an override must assign Preenchimento, because
        /// AcrescentaInterface_Preenchimento uses it right after this call.
        /// </summary>
        protected virtual void ObtemPreenchimento() {
            Preenchimento = new TextBox() {
                IsReadOnly = _apenasLeitura, HorizontalAlignment = HorizontalAlignment.Stretch
            };
        }

        /// <summary>
        /// Does nothing before a TextBox exists. Otherwise it sets the altered-state brush, or null
        /// when the element is not altered.
        /// </summary>
        internal override void AlteraAspecto(bool alterado) {
            if (Preenchimento != null) {
                Preenchimento.Background = alterado ? GetControloAlteradoBackGround() : null;
            }
        }

        /// <summary>
        /// Validation runs only when ValidaAux allows it. The view model's result is passed to
        /// TrataMensagemErro together with the TextBox it applies to.
        /// </summary>
        public override void Valida() {
            try {
                if (ValidaAux()) {
                    TrataMensagemErro(Preenchimento, prenchimentoViewModel.Valida());
                }
            }
            catch {
                // Só acontece com elementos cujas classes ainda supervisionam a validade desse elemento de forma convencional.
            }
        }
        
        /// <summary>
        /// The getter reads the displayed text and returns null before any editor has been built.
        /// The setter bypasses the TextBox and goes straight to the view model; a value that is not
        /// a string arrives there as null because of the 'as' cast.
        /// </summary>
        public override object Valor {
            get { return Preenchimento == null ? null : Preenchimento.Text; }
            set { prenchimentoViewModel.AtribuiValor(value as string); }
        }
    }


    /// <summary>
    /// Combo-box control: the items come from the view model's source, and the selected item is
    /// bound two-way to a property of the view model's context.
    /// </summary>
    public class Seleccao_View : IControlo
    {
        protected ISeleccaoViewModel seleccaoViewModel;
        public ComboBox Seleccao;
        private readonly bool _apenasLeitura;
        /// <summary>
        /// Not readonly because the "TipoRecurso" handling sets it to true, after which both
        /// buttons stay disabled for the lifetime of this instance.
        /// </summary>
        private bool _botoesAdicionarRemoverApenasLeitura;

        // Permite manter a cor original do controlo ao qual possa ser atribuida a cor de alteração ao colo baseado um aspecto input no ínicio, e garantir que é mantida tb no fim.
        private static Brush OriginalBackground;

        /// <summary>
        /// False while the control is inactive, because no combo box exists yet, and also when
        /// nothing is selected.
        /// </summary>
        public bool PossuiItemSeleccionado {
            get { return Seleccao != null && Seleccao.SelectedIndex != -1; }
        }

        // METODOS PUBLICOS
        public Seleccao_View(string nomeElemento, ISeleccaoViewModel seleccaoViewModel, bool obrigatorio, bool apenasLeitura) : this(nomeElemento, seleccaoViewModel, obrigatorio, apenasLeitura, apenasLeitura) {
        }

        // taguear é passado por nome (Fabrica_ControloMetadados, sempre false) e não altera o controlo;
        // bool? apenas para que esta assinatura difira da do construtor seguinte.
        public Seleccao_View(string nomeElemento, ISeleccaoViewModel seleccaoViewModel, bool? taguear, bool obrigatorio, bool apenasLeitura) : this(nomeElemento, seleccaoViewModel, obrigatorio, apenasLeitura) {
        }

        /// <summary>
        /// The four-argument overload passes apenasLeitura here for both the combo and the buttons.
        /// The order of steps and the exception handling match Preenchimento_View: fields first,
        /// then the context refresh, then the rebuild.
        /// </summary>
        public Seleccao_View(string nomeElemento, ISeleccaoViewModel seleccaoViewModel, bool obrigatorio, bool apenasLeitura, bool botoesAdicionarRemoverApenasLeitura)
            : base(nomeElemento, obrigatorio, seleccaoViewModel.ObjectosXML) {

            try {
                this.seleccaoViewModel = seleccaoViewModel;
                _apenasLeitura = apenasLeitura;
                _botoesAdicionarRemoverApenasLeitura = botoesAdicionarRemoverApenasLeitura;
                ActualizaDataContext();
                AtribuiConteudo();
            }
            catch (Exception) {
                MessageBox.Show("Não foi possível apresentar o elemento '" + nomeElemento + "'.");
            }
        }

        protected internal override void ActualizaDataContext() {
            try {
                Activo = seleccaoViewModel.ObjectoExistente();
                if (Activo) DataContext = seleccaoViewModel.ObtemContexto();
            }
            catch {
                Activo = false;
            }
        }

        public override void AtribuiConteudo() {
            RemoveElementos();

            AcrescentaInterface_BotoesPreencherRemoverElemento();
            if (Activo) {
                AcrescentaInterface_Seleccao();
            }
            Valida();
        }

        /// <summary>
        /// For "TipoRecurso", clicking '+' sets the flag before creating the object, so the rebuilt
        /// '-' button comes out disabled. When the object already exists at build time, the '-'
        /// button is disabled outright, so this control cannot remove it. Only
        /// GeMA_Excepcao_MensagemUtilizador raised by CriaObjecto is turned into a message box.
        /// </summary>
        private void AcrescentaInterface_BotoesPreencherRemoverElemento() {
            if (!Activo) {
                Button btSim = Obtem_BotaoPequeno('+');
                btSim.IsEnabled = !_botoesAdicionarRemoverApenasLeitura;
                btSim.Click += (s, e) => {
                    try {
                        if (NomeControlo == "TipoRecurso") {
                            _botoesAdicionarRemoverApenasLeitura = true;
                        }
                        seleccaoViewModel.CriaObjecto();
                        ActualizaDataContext();
                        AtribuiConteudo();
                        FoiAlterado = true;
                    }
                    catch (GeMA_Excepcao_MensagemUtilizador ex) {
                        MessageBox.Show(ex.Message);
                    }
                };

                painelHorizontalBotoes.Children.Add(btSim);
            }
            else {
                if (NomeControlo == "TipoRecurso") {
                    _botoesAdicionarRemoverApenasLeitura = true;
                }
                Button bt = Obtem_BotaoPequeno('-');
                bt.IsEnabled = !_botoesAdicionarRemoverApenasLeitura;

                bt.Click += (s, e) => {
                    seleccaoViewModel.Delete();
                    ActualizaDataContext();
                    AtribuiConteudo();
                    FoiAlterado = true;
                };
                painelHorizontalBotoes.Children.Add(bt);
            }
        }

        /// <summary>
        /// The combo is disabled when read-only. A view-model converter that is not an
        /// IValueConverter becomes null through 'as', so the binding then applies no conversion.
        /// The selected-item converter receives DataContext as its parameter.
        /// </summary>
        private void AcrescentaInterface_Seleccao() {
            Seleccao = new ComboBox() { IsEnabled = !_apenasLeitura };
            Seleccao.SetBinding(ItemsControl.ItemsSourceProperty,
                new Binding() { Source = seleccaoViewModel.ObtemSource_Itens(), Converter = seleccaoViewModel.ObtemSource_ItensValueConverter() as IValueConverter });
            Seleccao.SetBinding(Selector.SelectedItemProperty,
                new Binding() {
                    Source = DataContext,
                    Path = new PropertyPath(seleccaoViewModel.ObtemPropertyPath_ItemSeleccionado()),
                    Converter = seleccaoViewModel.ObtemSource_ItemSeleccionadoValueConverter() as IValueConverter, ConverterParameter = DataContext,
                    Mode = BindingMode.TwoWay
                });
            // For "TipoRecurso", moving from either dataset label to a non-dataset label puts the
            // removed item back. For example, "dataset" to "datasetNonINSPIRECompliant" is kept,
            // while "dataset" to any other type is reverted. The revert raises SelectionChanged
            // again, and in that nested call the removed item is no longer a dataset label, so
            // nothing is reverted a second time.
            Seleccao.SelectionChanged += (s, e) => {
                if (NomeControlo.Equals("TipoRecurso")) {
                    if (e.RemovedItems.Count > 0) {
                        string removido = e.RemovedItems[0].ToString();
                        if (TipoRecursoConverter.tiposRecurso["dataset"].Equals(removido) || TipoRecursoConverter.tiposRecurso["datasetNonINSPIRECompliant"].Equals(removido)) {
                            if (e.AddedItems.Count > 0) {
                                string adicionado = e.AddedItems[0].ToString();
                                if (!adicionado.Equals(TipoRecursoConverter.tiposRecurso["dataset"]) && !adicionado.Equals(TipoRecursoConverter.tiposRecurso["datasetNonINSPIRECompliant"])) {
                                    ((s as ComboBox).SelectedItem) = e.RemovedItems[0];
                                }
                            }
                        }
                    }
                    // Searches the visual tree for a Home_EdMInA ancestor; when the control is not
                    // hosted inside one, the result is null and the interface is not reactivated.
                    Home_EdMInA homeEdMInA = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
                    if (homeEdMInA != null) {
                        homeEdMInA.interfaceUtilizador.Activar_InterfaceUtilizador();
                    }
                }
                FoiAlterado = true;
                Valida();
            };

            Children.Add(Seleccao);
        }

        /// <summary>
        /// The static field captures the combo background the first time any Seleccao_View reaches
        /// this point. Every instance then restores that same brush when not altered.
        /// </summary>
        internal override void AlteraAspecto(bool alterado) {
            if (Seleccao != null) {
                if (OriginalBackground == null) OriginalBackground = Seleccao.Background;
                Seleccao.Background = alterado ? GetControloAlteradoBackGround() : OriginalBackground;
            }
        }

        public override void Valida() {
            try {
                if (ValidaAux()) {
                    TrataMensagemErro(Seleccao, seleccaoViewModel.Valida());
                }
            }
            catch {
                // Só acontece com elementos cujas classes ainda supervisionam a validade desse elemento de forma convencional.
            }
        }

        /// <summary>
        /// Reads and writes SelectedItem without a null check, so it needs the combo box to exist,
        /// which means the control must be active.
        /// </summary>
        public override object Valor {
            get { return Seleccao.SelectedItem; }
            set { Seleccao.SelectedItem = value; }
        }
    }

    /// <summary>
    /// The display and editing elements are the same editable combo. Its items are the values of
    /// funcoesEntidadeResponsavel, and its selection is bound two-way through
    /// FuncoesEntidadeConverter to the row item's property. Every selection change revalidates the
    /// parent grid.
    /// </summary>
    public class ColunaGrelha_ContactoResponsavelMetadados_Funcao : ColunaGrelha_View
    {
        private IGrelhaEMailModel _contactoResponsavelMetadadosModel;

        public ColunaGrelha_ContactoResponsavelMetadados_Funcao(IGrelhaEMailModel contactoResponsavelMetadadosModel) {
            _contactoResponsavelMetadadosModel = contactoResponsavelMetadadosModel;
            Header = "Função";
        }
        
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) {
            return ObtemComboBox_FuncaoEntidade(dataItem);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
            return ObtemComboBox_FuncaoEntidade(dataItem);
        }

        private FrameworkElement ObtemComboBox_FuncaoEntidade(object dataItem) {
            ComboBox seleccaoFuncaoEntidade = new ComboBox();
            seleccaoFuncaoEntidade.SetBinding(ItemsControl.ItemsSourceProperty,
                new Binding() { Source = FuncoesEntidadeConverter.funcoesEntidadeResponsavel.Values });
            seleccaoFuncaoEntidade.SetBinding(Selector.SelectedItemProperty,
                new Binding() { Source = dataItem, Path = new PropertyPath(_contactoResponsavelMetadadosModel.ObtemPropertyPath()), Converter = new FuncoesEntidadeConverter(), Mode = BindingMode.TwoWay });
            seleccaoFuncaoEntidade.SelectionChanged += (s, e) => ParentGrelhaView.Valida();
            return seleccaoFuncaoEntidade;
        }
    }

    /// <summary>
    /// Each cell holds a nested grid of addresses plus add and remove buttons. The column itself is
    /// read-only and has no editing element of its own, so edits happen inside the nested grid.
    /// </summary>
    public class ColunaGrelha_EMail : ColunaGrelha_View
    {
        private readonly bool _apenasLeitura;
        private readonly IGrelhaEMailModel _grelhaEMailModel;

        public ColunaGrelha_EMail(IGrelhaEMailModel grelhaEMailModel, bool apenasLeitura) {
            _grelhaEMailModel = grelhaEMailModel;
            _apenasLeitura = apenasLeitura;
            Header = "Endereço de Correio Eletrónico";
            IsReadOnly = true;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
            DataGrid grelha_EnderecosElectronicos = new DataGrid() {
                IsReadOnly = _apenasLeitura, HeadersVisibility = DataGridHeadersVisibility.None,
                RowHeight = IControlo.AlturaLinhaGrelha, HorizontalAlignment = HorizontalAlignment.Stretch, AutoGenerateColumns = false, CanUserAddRows = false
            };
            // Registers a handler that reloads the nested grid's rows whenever the model's
            // collection changes, then loads them once now. A new handler is registered each time
            // a cell element is generated.
            _grelhaEMailModel.ObtemCollectionChanged((_, __) => grelha_EnderecosElectronicos.ItemsSource = _grelhaEMailModel.ObtemSource("EMail", dataItem));
            grelha_EnderecosElectronicos.ItemsSource = _grelhaEMailModel.ObtemSource("EMail", dataItem);
            grelha_EnderecosElectronicos.CellEditEnding += (s, e) => ParentGrelhaView.Valida();
            grelha_EnderecosElectronicos.Columns.Add(new ColunaGrelha_Preenchimento_View("Endereço Eletrónico", new Grelha_ViewModel(_grelhaEMailModel), "EnderecoElectronico", false));

            StackPanel sp = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Stretch };
            Button btnAcrescentaElemento = new Button() { Content = "Acrescentar Endereço" };
            // Walks Button to StackPanel to DataGridCell to reach the row item, so this only works
            // while the panel is the cell's content.
            btnAcrescentaElemento.Click += (sender, e) => _grelhaEMailModel.Adiciona("EnderecoElectronico", (((sender as Button).Parent as StackPanel).Parent as DataGridCell).DataContext);
            sp.Children.Add(btnAcrescentaElemento);

            Button btnRemoveElemento = new Button() { Content = "Remover o Endereço" };
            btnRemoveElemento.Click += (sender, _) => {
                UIElementCollection spChildren = ((sender as Button).Parent as StackPanel).Children;
                // The nested grid, when present, is the panel's last child. With no addresses it
                // was never added, so the last child is the remove button; the 'as' cast then
                // yields null and the message is shown instead.
                if ((spChildren[spChildren.Count - 1] as DataGrid) == null || (spChildren[spChildren.Count - 1] as DataGrid).SelectedIndex == -1) {
                    MessageBox.Show("Deverá seleccionar previamente um elemento a remover.");
                    return;
                }
                DataGrid dg = spChildren[spChildren.Count - 1] as DataGrid;
                // The nested grid's DataContext is passed to the model's Remove together with the
                // selected address; with no DataContext set on the grid itself, it is the row item
                // passed down through the cell.
                _grelhaEMailModel.Remove(dg.DataContext, dg.SelectedItem);
            };
            sp.Children.Add(btnRemoveElemento);

            // The nested grid is added only when the row already has addresses; the count comes
            // from a fresh ObtemSource call.
            if (_grelhaEMailModel.ObtemSource("EMail", dataItem).Count != 0) {
                sp.Children.Add(grelha_EnderecosElectronicos);
            }

            return sp;
        }
    }

    /// <summary>
    /// Code column whose TextBox is bound one-way for display. Edits are written back by hand
    /// through AtribuiValorCodigo, which is why the cast expects the SistemaReferenciaViewModel
    /// given to the base constructor. Each change marks the parent grid as altered and revalidates
    /// it.
    /// </summary>
    public class ColunaGrelha_SistemaReferencia_Codigo : ColunaGrelha_Preenchimento_View
    {
        public ColunaGrelha_SistemaReferencia_Codigo(SistemaReferenciaViewModel sistemaReferenciaViewModel) : base("Código", sistemaReferenciaViewModel, "Codigo") {
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
            TextBox preenchimento = new TextBox();
            preenchimento.SetBinding(TextBox.TextProperty, new Binding(){ Source = dataItem, Path = new PropertyPath(_elementoPossuidorColunasViewModel.ObtemPropertyPath(_caminhoPropertyPath)), Mode = BindingMode.OneWay, Converter = UseConverter });
            preenchimento.TextChanged += (s, e) => {
                ParentGrelhaView.FoiAlterado = true;
                (_elementoPossuidorColunasViewModel as SistemaReferenciaViewModel).AtribuiValorCodigo(dataItem, preenchimento.Text);
                ParentGrelhaView.Valida();
            };
            return preenchimento;
        }

    }
}
