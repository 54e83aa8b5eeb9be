/*
 * An abstract base for editor controls. Each control is a vertical StackPanel that starts with a
 * header: a bold title bound to TituloElemento, a red asterisk when the element is required, and a
 * horizontal panel for buttons. Titles and tooltip descriptions come from text resources that are
 * read once and cached by file path. ValidaAux shows or clears an error message for the control
 * and walks into its child controls. A control that sits inside a group hands validation to its
 * top ancestor, and a static flag stops that pass from bouncing back. Subclasses supply the
 * content, the data context, the validation and the look shown when FoiAlterado changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Resources;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using Selvalia.GeMA.Tools.Infrastructure;
using System.IO;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public abstract class IControlo : StackPanel, INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The handler type for FoiAlteradoEvent. It receives the control whose changed state was
        /// set.
        /// </summary>
        public delegate void FoiAlteradoEventArgs(IControlo controlo);
     
        /// <summary>
        /// Only the constructor sets this; the initial true is replaced by the constructor
        /// argument.
        /// </summary>
        public readonly bool Obrigatorio = true;
        /// <summary>
        /// This size is also used for the width and height of the square buttons from
        /// Obtem_BotaoPequeno.
        /// </summary>
        public const double AlturaLinhaGrelha = 25.0;
        private IObjectosXML _objectosXML;
        protected StackPanel cabecalhoElemento;
        protected TextBlock blocoNomeElemento;
        protected StackPanel painelHorizontalBotoes;
        /// <summary>
        /// The error element that TratamentoErros adds. Null means the control has no error shown,
        /// and Valido and GetValidationErrorCount depend on that.
        /// </summary>
        private UIElement elementoMensagemErro;
        private string _nomeControlo;
        private string _tituloElemento;
        private bool _activo = true;
        private bool _foiAlterado = false;
        #endregion
        #region Abstract methods
        internal abstract void AlteraAspecto(bool alterado);
        protected internal abstract void ActualizaDataContext();
        public abstract void AtribuiConteudo();
        public abstract void Valida();
        #endregion Abstract methods
        #region Interface properties
        public virtual object Valor
        {
            get { return null; }
            set { value = null; }
        }

        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
            set { _objectosXML = value; }
        }
        /// <summary>
        /// Especifica se o controlo está activo,
        /// i.é, existe na SMA.
        /// </summary>
        public virtual bool Activo
        {
            get { return _activo; }
            set { _activo = value; }
        }

        /// <summary>
        /// Setting the name also looks up and sets the title, which raises PropertyChanged for the
        /// header binding.
        /// </summary>
        public string NomeControlo
        {
            get { return _nomeControlo; }
            set
            {
                _nomeControlo = value;
                TituloElemento = ObtemDescricaoRecurso_TituloControlo(value);
            }
        }

        public string TituloElemento
        {
            get { return _tituloElemento; }
            set
            {
                _tituloElemento = value;
                NotifyPropertyChanged("TituloElemento");
            }
        }
        
        /// <summary>
        /// The description is not stored in a field; each read looks it up again in the cached
        /// resource text.
        /// </summary>
        public string DescricaoElemento
        {
            get { return ObtemDescricaoRecurso_DescricaoControlo(NomeControlo); }
        }
        #region Members for alternative validation route
        // Validation methods for controls without their own UI, i.e. controls that are children of a group

        // ParentView is set when the control is added as child to a group
        internal IControlo ParentView
        {
            get;
            set;
        }
        internal bool HasParentView
        {
            get
            {
                return ParentView != null; 
            }
        }
        // Returns the ultimate parent of the control
        internal IControlo RootView
        {
            // This follows ParentView links to the top. A control with no parent gets null, not
            // itself. For example, with A as parent of B and B as parent of C, C.RootView is A and
            // A.RootView is null.
            get
            {
                IControlo result = null;
                if (HasParentView)
                {
                    result = ParentView;
                    while (result.HasParentView)
                        result = result.ParentView;
                }
                return result;
            }
        }
        /// <summary>
        /// Subclasses return true so that ValidaAux also validates ChildControls. When this returns
        /// true, ChildControls must not be null.
        /// </summary>
        internal virtual bool HasRequiredChildren()
        {
            return false;
        }
        // Deeper levels store their required controls in ChildControls
        // _Grupo_xxx_View controls uses ChildControls to store all their controls (required or not)
        public List<IControlo> ChildControls
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// The setter runs AlteraAspecto and raises the event on every assignment, even when the
        /// value does not change.
        /// </summary>
        public virtual bool FoiAlterado
        {
            get { return _foiAlterado; }
            set
            {
                _foiAlterado = value;
                AlteraAspecto(_foiAlterado);
                RaiseFoiAlteradoEvent();
            }
        }
        public event FoiAlteradoEventArgs FoiAlteradoEvent;
        private void RaiseFoiAlteradoEvent()
        {
            if (FoiAlteradoEvent != null) FoiAlteradoEvent(this);
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The order matters here. NomeControlo must be set before the tooltip is built, because
        /// DescricaoElemento reads it. Any exception while building the layout is caught and shown
        /// in a message box, which leaves the control without a complete header.
        /// </summary>
        public IControlo(string nomeControlo, bool obrigatorio, IObjectosXML objectosXML)
        {
            Obrigatorio = obrigatorio;

            _objectosXML = objectosXML;
            NomeControlo = nomeControlo;
            try
            {
                Orientation = System.Windows.Controls.Orientation.Vertical;

                //criar e associar a tool tip
                ToolTip toolTip = new ToolTip { Content = DescricaoElemento, Placement = System.Windows.Controls.Primitives.PlacementMode.Mouse };
                ToolTipService.SetToolTip(this, toolTip);
                // 30000 milliseconds keeps the description tooltip visible for 30 seconds.
                ToolTipService.SetShowDuration(this, 30000);

                // criar cabecalho
                AcrescentaInterface_CabecalhoElemento();
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possível apresentar o elemento '" + nomeControlo + "'.");
            }
        }
        #endregion

        /// <summary>
        /// The header becomes the first child of this panel, and RemoveElementos relies on this to
        /// keep it while clearing the rest.
        /// </summary>
        private void AcrescentaInterface_CabecalhoElemento()
        {
            cabecalhoElemento = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal, VerticalAlignment = System.Windows.VerticalAlignment.Center };
            blocoNomeElemento = new TextBlock { FontWeight = FontWeights.Bold, FontSize = 14, Margin = new System.Windows.Thickness(3, 3, 10, 3), VerticalAlignment = System.Windows.VerticalAlignment.Center };
            blocoNomeElemento.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding { Source = this, Path = new PropertyPath("TituloElemento"), Mode = System.Windows.Data.BindingMode.OneWay });
            if (Obrigatorio)
            {
                blocoNomeElemento.Inlines.Add(new Run { Text = " *", Foreground = new SolidColorBrush(Colors.Red) });
            }
            this.Children.Add(cabecalhoElemento);
            cabecalhoElemento.Children.Add(blocoNomeElemento);
            painelHorizontalBotoes = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            cabecalhoElemento.Children.Add(painelHorizontalBotoes);
        }

        /// <summary>
        /// This returns true only when validation is switched on, the control is not handing off to
        /// its root, and the control is active. All other paths return false, including any
        /// exception.
        /// </summary>
        protected bool ValidaAux()
        {
            try
            {
                // With validation switched off, messages are cleared on this control and on all
                // its children, recursively.
                if (!MenuLateralEsquerdo.ValidacaoActiva)
                {
                    TrataMensagemErro(this, string.Empty);
                    if (ChildControls != null)
                    {
                        foreach (IControlo c in ChildControls)
                        {
                            c.ValidaAux();
                        }
                    }
                    return false;
                }

                // A grouped child starts validation from its root instead. While the root runs,
                // the static flag is set, so children reached during that pass validate themselves
                // instead of delegating again.
                if (HasParentView && !IsValidatingFromRootView)
                {
                    ValidateFromRootView();
                    return false;
                }

                if (Activo == false)// elemento nao activo na SMA
                {
                    if (Obrigatorio)
                    {
                        // The message is attached to the last child of the panel, which is usually
                        // the input area below the header.
                        TrataMensagemErro(this.Children[this.Children.Count - 1], "O elemento '" + TituloElemento + "' é de preenchimento obrigatório.");

                    }
                    else
                    {
                        TrataMensagemErro(this, string.Empty);
                    }
                    if (HasRequiredChildren())
                    {
                        foreach (IControlo c in ChildControls)
                        {
                            c.ValidaAux();
                        }
                    }
                    return false;
                }
                else
                {
                    TrataMensagemErro(this, string.Empty);
                    if (HasRequiredChildren())
                    {
                        foreach (IControlo c in ChildControls)
                        {
                            c.ValidaAux();
                        }
                    }
                    return true;
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// The flag is static, so it is shared by every control. The lock stops two root passes
        /// from running at the same time.
        /// </summary>
        private static volatile bool IsValidatingFromRootView = false;
        private static Object validationLock = new Object();

        private void ValidateFromRootView()
        {
            lock (validationLock)
            {
                try
                {
                    IsValidatingFromRootView = true;
                    if (RootView != null)
                        RootView.Valida();
                }
                finally
                {
                    // The flag is reset in finally, so validation does not stay stuck in root mode
                    // if Valida throws.
                    IsValidatingFromRootView = false;
                }
            }
        }

        /// <summary>
        /// This checks only this control's own message, not those of its children.
        /// </summary>
        public virtual bool Valido() // elemento validado na SMA
        {
            return elementoMensagemErro == null;
        }

        /// <summary>
        /// The count adds one for each control in the tree that shows a message. For example, a
        /// parent with an error and two children, one of them with an error, gives 2.
        /// </summary>
        public int GetValidationErrorCount()
        {
            int count = elementoMensagemErro == null ? 0 : 1;
            if (ChildControls != null)
            {
                foreach (IControlo child in ChildControls)
                {
                    count += child.GetValidationErrorCount();
                }
            }
            return count;
        }

        /// <summary>
        /// An empty result clears the message, and any other text shows it. After either case, the
        /// Home_EdMInA ancestor, if found in the visual tree, has the error total in its side menu
        /// refreshed.
        /// </summary>
        protected void TrataMensagemErro(UIElement elementoIU, string resultadoValidacao)
        {
            if (resultadoValidacao == string.Empty)
            {
                TratamentoErros.RemoveMensagemErro(this, ref elementoMensagemErro);
            }
            else
            {
                TratamentoErros.AcrescentaMensagemErro(this, elementoIU, resultadoValidacao, ref elementoMensagemErro);
            }
            Home_EdMInA homeEdMInA = InterfaceUtilizador.ObtemPaiArvoreVisual<Home_EdMInA>(this) as Home_EdMInA;
            if (homeEdMInA != null)
            {
                homeEdMInA.interfaceUtilizador._menuLateralEsquerdo.Actualiza_NumeroErrosExistentes();
            }
        }

        public static string ObtemDescricaoRecurso_TituloControlo(string nomeRecurso)
        {
            // Newline characters are trimmed from both ends of the title, because the entry text
            // is cut between markers that sit on their own lines.
            return ObtemDescricaoRecurso_DescricaoControlo("Assets/Strings_TituloControlo_PT.txt", nomeRecurso).Trim(Environment.NewLine.ToCharArray());
        }

        public static string ObtemDescricaoRecurso_DescricaoControlo(string nomeRecurso)
        {
            return ObtemDescricaoRecurso_DescricaoControlo("Assets/Strings_DescricaoControlo_PT.txt", nomeRecurso);
        }
        
        /// <summary>
        /// Each file is read once from the application resources and cached by path. An entry
        /// starts with "#A#", a newline, the name and another newline. The text after "#B#" and up
        /// to "#C#" is returned. For example, "#A#", "X", "#B#Title#C#" on separate lines gives
        /// "Title" for X. A missing name, a missing marker or any error returns nomeRecurso
        /// unchanged.
        /// </summary>
        private static string ObtemDescricaoRecurso_DescricaoControlo(string nomeFicheiroContemRecursos, string nomeRecurso)
        {
            string descricao;
            try
            {
                if (!App.Dicionario_Strings_Controlo_PT.ContainsKey(nomeFicheiroContemRecursos))
                {
                    StreamResourceInfo sri = Application.GetResourceStream(new Uri(nomeFicheiroContemRecursos, UriKind.Relative));
                    using (TextReader reader = new StreamReader(sri.Stream))
                    {
                        App.Dicionario_Strings_Controlo_PT.Add(nomeFicheiroContemRecursos, reader.ReadToEnd());
                    }
                }
                string conteudoFicheiroRecursos = App.Dicionario_Strings_Controlo_PT[nomeFicheiroContemRecursos];
                int posicaoRecurso = conteudoFicheiroRecursos.IndexOf("#A#" + Environment.NewLine + nomeRecurso + Environment.NewLine);
                if (posicaoRecurso != -1)
                {
                    descricao = conteudoFicheiroRecursos.Substring(posicaoRecurso);
                    descricao = descricao.Substring(0, descricao.IndexOf("#C#"));
                    descricao = descricao.Substring(descricao.IndexOf("#B#") + 3);
                }
                else
                    descricao = nomeRecurso;
            }
            catch
            {
                descricao = nomeRecurso;
            }
            return descricao;
        }

        /// <summary>
        /// Every child except the header is removed, and the header's button panel is emptied.
        /// After each removal, the loop breaks and the method calls itself again, because changing
        /// Children during the foreach would break its enumeration. DataGrid columns are cleared
        /// before their grid is removed.
        /// </summary>
        protected void RemoveElementos()
        {
            foreach (UIElement element in this.Children)
            {
                if (element == cabecalhoElemento)
                {
                    painelHorizontalBotoes.Children.Clear();
                }
                else
                {
                    if (element is DataGrid)
                    {
                        (element as DataGrid).Columns.Clear();
                    }
                    this.Children.Remove(element);                    
                    RemoveElementos();
                    break;
                }

            }
        }

        /// <summary>
        /// This builds a square button of grid-row size showing one large green character. The -12
        /// top margin moves the character up into the small button.
        /// </summary>
        protected Button Obtem_BotaoPequeno(char caracterConteudo)
        {
            Button botao = new Button
            {
                Width = AlturaLinhaGrelha,
                MaxWidth = AlturaLinhaGrelha,
                Height = AlturaLinhaGrelha,
                MaxHeight = AlturaLinhaGrelha,
                Margin = new System.Windows.Thickness(2, 4, 2, 4),
                Content = new TextBlock
                {
                    FontWeight = System.Windows.FontWeights.Bold,
                    FontSize = 28,
                    Margin = new System.Windows.Thickness(0, -12, 0, 0),
                    Text = caracterConteudo.ToString(),
                    Foreground = new SolidColorBrush(Colors.Green)
                }
            };
            return botao;
        }

        #region INotifyPropertyChanged Members
        // Declaring the event
        public event PropertyChangedEventHandler PropertyChanged;
        // Called by the child property to notify parents that values have changed.
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// The brush fades from yellow at the start to white at the end, along angle 0, which runs
        /// left to right.
        /// </summary>
        protected System.Windows.Media.Brush GetControloAlteradoBackGround()
        {
            GradientStopCollection gsc = new GradientStopCollection();
            gsc.Add(new GradientStop { Color = Colors.Yellow, Offset = 0d });
            gsc.Add(new GradientStop { Color = Colors.White, Offset = 1d });
            return new LinearGradientBrush(gsc, 0d);
        }
    }
}
