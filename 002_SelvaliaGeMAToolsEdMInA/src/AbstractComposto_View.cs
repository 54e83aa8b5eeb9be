/*
 * Acts as the base for composite editor controls that hold a list of child IControlo items and
 * derive their own state from them. Activity, the changed flag, required-ness and validity are all
 * aggregated over ChildControls, so a subclass fills that list and overrides the hook methods
 * rather than these properties. AtribuiConteudo rebuilds the content in a fixed order: clear, add
 * the child interface, add buttons, then validate. Each child can be framed by a Border whose
 * style is fixed at construction by a BorderElementos value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public abstract class AbstractComposto_View : IControlo
    {
        /// <summary>
        /// Selects how AtribuiBorder frames each child: NaoMostrar returns the child unwrapped, and
        /// Normal defers to the shared border helper.
        /// </summary>
        public enum BorderElementos
        {
            NaoMostrar,
            MuitoPequena,
            Pequena,
            Normal
        }
        /// <summary>
        /// Set once in the constructor; AtribuiBorder reads it for every child it frames.
        /// </summary>
        protected readonly BorderElementos borderControlosFilhos;

        /// <summary>
        /// ChildControls starts as an empty list here, and subclasses add children to it before
        /// AtribuiConteudo builds their interface.
        /// </summary>
        protected AbstractComposto_View(string nomeElemento, bool obrigatorio, BorderElementos borderControlosFilhos)
            : base(nomeElemento, obrigatorio, null)
        {
            this.borderControlosFilhos = borderControlosFilhos;
            this.ChildControls = new List<IControlo>();
        }

        /// <summary>
        /// Returns on the first active child it finds, and an empty list gives false.
        /// </summary>
        protected bool ExistePeloMenosUmFilhoActivo()
        {
            foreach (IControlo controloFilho in this.ChildControls)
            {
                if (controloFilho.Activo)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Counts every active child rather than stopping at the second, and is true only for a
        /// count of exactly one, so both zero and two active children give false.
        /// </summary>
        protected bool ExisteApenasUmFilhoActivo()
        {
            int contagemEncontradosActivos = 0;
            foreach (IControlo controloFilho in this.ChildControls)
            {
                if (controloFilho.Activo)
                {
                    ++contagemEncontradosActivos;
                }
            }
            return contagemEncontradosActivos == 1;
        }

        /// <summary>
        /// Starts at true and ANDs in each child's Activo, so an empty list gives true; unlike the
        /// other helpers it always reads every child.
        /// </summary>
        protected bool TodosFilhosActivos()
        {
            bool active = true;
            foreach (IControlo curControl in this.ChildControls)
            {
                active &= curControl.Activo;
            }

            return active;
        }

        protected virtual void AcrescentaInterfaceControlosFilhos()
        {
        }

        /// <summary>
        /// Adds the options button only for the control named PalavraChave; for any other name
        /// nothing is added. The tooltip stays visible for 30 * 1000 ms, that is 30 seconds, and
        /// each click opens a modal options dialog that is given this composite.
        /// </summary>
        protected virtual void AcrescentaInterface_BotoesPreencherRemoverElemento()
        {
            if (NomeControlo == "PalavraChave")
            {
                ToolTip opcoesToolTip = new ToolTip { Content = "Opções" };
                ToolTipService.SetShowDuration(opcoesToolTip, 30 * 1000);

                Button preencherConsoanteTema = new Button
                {
                    Content = "Opções",
                    ToolTip = opcoesToolTip,
                    Margin = new Thickness(2, 4, 2, 4)
                };
                preencherConsoanteTema.Click += new RoutedEventHandler((s, e) =>
                {
                    new Controlo_EscolhaOpcoesINSPIRE(this).ShowDialog();
                });
                this.painelHorizontalBotoes.Children.Add(preencherConsoanteTema);

            }
        }

        /// <summary>
        /// Enum values outside the four named ones fall through to the default branch and get the
        /// Normal border.
        /// </summary>
        protected FrameworkElement AtribuiBorder(IControlo controlo)
        {
            switch (this.borderControlosFilhos)
            {
                case BorderElementos.NaoMostrar:
                    return controlo;
                case BorderElementos.MuitoPequena:
                    return AtribuiBorderTamanhoMuitoPequeno(controlo);
                case BorderElementos.Pequena:
                    return AtribuiBorderTamanhoPequeno(controlo);
                case BorderElementos.Normal:
                default:
                    return AtribuiBorderTamanhoNormal(controlo);

            }
        }

        /// <summary>
        /// A WPF element can have only one logical parent, so a child still held by an earlier
        /// Border is detached first; otherwise assigning it as Child of the new Border throws. The
        /// detach is only attempted when the element is an IControlo.
        /// </summary>
        static private Border AtribuiBorderTamanhoMuitoPequeno(UIElement elementofilho)
        {
            IControlo controloFilho = elementofilho as IControlo;
            if (controloFilho != null && controloFilho.Parent is Border)
            {
                (controloFilho.Parent as Border).Child = null;
            }
            return new Border
            {
                BorderBrush = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(0, .5),
                    MappingMode = BrushMappingMode.RelativeToBoundingBox,
                    GradientStops = InterfaceUtilizador_EdMInA.ElementNormalBorderGradient
                },
                BorderThickness = new Thickness(2),
                CornerRadius = new CornerRadius(10),
                Padding = new Thickness(5),
                Margin = new Thickness(4),
                Child = elementofilho
            };
        }

        /// <summary>
        /// Uses the same detach-then-wrap steps as the very small border, but with a thicker edge,
        /// rounder corners, a wider margin and no top padding.
        /// </summary>
        static private Border AtribuiBorderTamanhoPequeno(UIElement elementofilho)
        {
            IControlo controloFilho = elementofilho as IControlo;
            if (controloFilho != null && controloFilho.Parent is Border)
            {
                (controloFilho.Parent as Border).Child = null;
            }
            return new Border
            {
                BorderBrush = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(.8, 1),
                    MappingMode = BrushMappingMode.RelativeToBoundingBox,
                    GradientStops = InterfaceUtilizador_EdMInA.ElementNormalBorderGradient
                },
                BorderThickness = new Thickness(4),
                CornerRadius = new CornerRadius(20),
                Padding = new Thickness(10, 0, 10, 10),
                Margin = new Thickness(8),
                Child = elementofilho
            };
        }

        static private Border AtribuiBorderTamanhoNormal(UIElement elementofilho)
        {
            return InterfaceUtilizador_EdMInA.AtribuiBorda(elementofilho);
        }

        /// <summary>
        /// Stops at the first child that is either required itself or has required descendants. The
        /// non-short-circuit | still calls the child's HasRequiredChildren even when its
        /// Obrigatorio is already true, so that child's subtree is searched. An empty list gives
        /// false.
        /// </summary>
        internal override bool HasRequiredChildren()
        {
            bool children = false;
            foreach (IControlo child in this.ChildControls)
            {
                children |= child.Obrigatorio | child.HasRequiredChildren();
                if (children)
                {
                    break;
                }
            }

            return children;
        }

        /// <summary>
        /// A composite counts as active when any child is active, whatever its own state; with no
        /// children it is inactive.
        /// </summary>
        public override bool Activo
        {
            get { return ExistePeloMenosUmFilhoActivo(); }
        }

        protected internal override void ActualizaDataContext()
        {
        }

        /// <summary>
        /// Reads true when the composite's own flag or any child's flag is set.
        /// </summary>
        public override bool FoiAlterado
        {
            get
            {
                //verificar se props foram alteradas
                if (base.FoiAlterado) return true;

                //verificar se foi alterado algum filho
                foreach (IControlo filho in ChildControls)
                {
                    if (filho.FoiAlterado) return true;
                }

                return false;
            }
            // Setting true marks only the composite, but setting false also clears every child, so
            // a single assignment resets the whole subtree.
            set
            {
                base.FoiAlterado = value;
                if (!value) //ele quer desligar o foiAlterado
                {
                    foreach (IControlo filho in ChildControls)
                    {
                        filho.FoiAlterado = value;
                    }
                }
            }
        }

        internal override void AlteraAspecto(bool alterado)
        {

        }

        /// <summary>
        /// Rebuilds the content from scratch: the old elements are removed first so that running it
        /// again does not duplicate children, and validation runs last so that it sees the rebuilt
        /// controls.
        /// </summary>
        public override void AtribuiConteudo()
        {

            this.RemoveElementos();

            this.AcrescentaInterfaceControlosFilhos();
            this.AcrescentaInterface_BotoesPreencherRemoverElemento();

            this.Valida();
        }

        protected virtual void ValidaRegraValidacaoFilhos() { }

        /// <summary>
        /// ActualizaDataContext runs before ValidaAux. When ValidaAux fails, the children and both
        /// composite hooks are skipped. Children are validated before ValidaComposto and
        /// ValidaRegraValidacaoFilhos, so those hooks see the children's results.
        /// </summary>
        public override void Valida()
        {
            this.ActualizaDataContext();
            if (this.ValidaAux())
            {
                foreach (IControlo filho in this.ChildControls)
                {
                    filho.Valida();
                }

                this.ValidaComposto();

                this.ValidaRegraValidacaoFilhos();
            }
        }

        protected virtual void ValidaComposto() { }

        /// <summary>
        /// Fails on the first invalid child; the composite's own check runs only when every child
        /// passes.
        /// </summary>
        public override bool Valido()
        {
            foreach (IControlo filho in this.ChildControls)
            {
                if (!filho.Valido()) return false;
            }
            return base.Valido();
        }
    }
}
