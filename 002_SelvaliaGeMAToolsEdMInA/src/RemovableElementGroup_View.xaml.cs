/*
 * Shows a group of child controls that the user adds to or removes from the metadata as a whole,
 * using a plus or minus button. InnerElementChildControls keeps every child for the group's
 * lifetime, while the base view's ChildControls is filled from it only while the group is shown.
 * AtribuiConteudo rebuilds the layout from that choice. Removing the group deletes each child view
 * model's object. For the conformity report group, an extra button fills three children with fixed
 * regulation text, a date and a comment.
 */
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using System.Xml.XPath;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public sealed class RemovableElementGroup_View : AbstractComposto_View
    {
        /// <summary>
        /// Compared against "RelatorioResultadoConformidade" to decide whether the automatic-fill
        /// button is offered.
        /// </summary>
        private string elementName;
        /// <summary>
        /// Starts false, so the group is first shown only if its own Activo is true. The plus
        /// button sets it and the minus button clears it.
        /// </summary>
        private bool showElements = false;

        public RemovableElementGroup_View(string elementName, bool required, BorderElementos childControlsBorders, List<IControlo> controls, List<IViewModel> controlsViewModels)
            : base(elementName, required, childControlsBorders)
        {
            ControlsViewModels = controlsViewModels;
            this.elementName = elementName;
            InnerElementChildControls = controls;
            bool showControls = false;
            foreach (var c in InnerElementChildControls)
            {
                // Each child gets this view as its parent, so the error borders painted by
                // TratamentoErros climb through the group.
                c.ParentView = this;
                // The children start active if any one of them is active; for example, flags
                // false, true, false give true.
                showControls |= c.Activo;
            }
            ActivateInnerElementChildControls(showControls);
            // Every inner child's data context is refreshed before the first layout build.
            ActualizaDataContext();
            AtribuiConteudo();
        }

        private List<IViewModel> ControlsViewModels { get; set; }
        private List<IControlo> InnerElementChildControls { get; set; }

        /// <summary>
        /// Cria o botão para acrescentar elementos.
        /// </summary>
        /// <returns>O botão para acrescentar elementos</returns>
        private Button CreateAddElementButton()
        {
            Button addElementButton = Obtem_BotaoPequeno('+');
            addElementButton.Click += delegate
            {
                // Only marks the group as shown and rebuilds it. Nothing is created in the model
                // here, and FoiAlterado flags the group as edited.
                showElements = true;
                ActualizaDataContext();
                AtribuiConteudo();
                FoiAlterado = true;
            };
            return addElementButton;
        }

        /// <summary>
        /// Cria o botão para remover elementos.
        /// </summary>
        /// <returns>O botão para remover elementos</returns>
        private Button CreateRemoveElementButton()
        {
            Button removeElementButton = Obtem_BotaoPequeno('-');
            removeElementButton.Click += delegate
            {
                // Every child view model's object is deleted before the group is hidden, so the
                // data leaves the model and not just the view.
                foreach (IViewModel viewModel in ControlsViewModels)
                    viewModel.Delete();
                showElements = false;
                ActualizaDataContext();
                AtribuiConteudo();
                FoiAlterado = true;
            };
            return removeElementButton;
        }

        /// <summary>
        /// Acrescenta o botão para remover elementos à interface temporária de cada um dos elementos.
        /// </summary>
        protected override void AcrescentaInterface_BotoesPreencherRemoverElemento()
        {
            // Exactly one of the two buttons is added per rebuild: minus while the group is active
            // or shown, plus otherwise.
            painelHorizontalBotoes.Children.Add(Activo || showElements ? CreateRemoveElementButton() : CreateAddElementButton());
            // The fill button appears only for the conformity report group, and only while that
            // group is shown.
            if (elementName == "RelatorioResultadoConformidade")
            {
                if (Activo || showElements)
                    painelHorizontalBotoes.Children.Add(CreateFillValuesAutomaticallyButton(ChildControls, ControlsViewModels));
            }
        }

        /// <summary>
        /// Actualiza a interface dos elementos em causa.
        /// </summary>
        public override void AtribuiConteudo()
        {
            // Each rebuild calls RemoveElementos first and then re-adds the buttons and children
            // from the start.
            RemoveElementos();
            AcrescentaInterface_BotoesPreencherRemoverElemento();
            if (Activo || showElements)
            {
                // ChildControls is refilled before the children render, because
                // AcrescentaInterfaceControlosFilhos iterates it.
                ActivateInnerElementChildControls(true);
                foreach (IControlo control in ChildControls) control.AtribuiConteudo();
                AcrescentaInterfaceControlosFilhos();
            }
            else
            {
                // A hidden group keeps its children in InnerElementChildControls but exposes none
                // of them through ChildControls.
                ActivateInnerElementChildControls(false);
            }
            // Valida runs after every rebuild, whether the children are shown or hidden.
            Valida();
        }

        /// <summary>
        /// Constroi a interface dos controlos filhos deste agrupador de elementos.
        /// </summary>
        protected override void AcrescentaInterfaceControlosFilhos()
        {
            foreach (IControlo childControl in ChildControls)
            {
                // Each child is wrapped by AtribuiBorder before it is added, so the borders follow
                // the order of ChildControls.
                Children.Add(AtribuiBorder(childControl));
            }
        }

        protected internal override void ActualizaDataContext()
        {
            // Walks InnerElementChildControls rather than ChildControls, so hidden children are
            // refreshed too.
            foreach (IControlo control in InnerElementChildControls)
            {
                control.ActualizaDataContext();
            }
        }

        void ActivateInnerElementChildControls(bool showControls)
        {
            // The list is cleared and refilled in place rather than replaced.
            ChildControls.Clear();
            if (showControls)
                ChildControls.AddRange(InnerElementChildControls);
        }

        /// <summary>
        /// Assumes the group holds exactly this layout: index 0 is a text citation, 1 is a date
        /// picker, 2 is a text comment; their view models are at 0, 1 and 3 (2 is the date type).
        /// </summary>
        private Button CreateFillValuesAutomaticallyButton(List<IControlo> controls, List<IViewModel> controlsViewModels)
        {
            ToolTip tooltip = new ToolTip();
            tooltip.Content = "Preencher automaticamente - INSPIRE";
            ToolTipService.SetShowDuration(tooltip, 30000);

            Button preencherAutomaticamenteINSPIRE = new Button()
            {
                Content = "Preencher automaticamente - INSPIRE",
                Margin = new Thickness(5, 0, 0, 0),
                ToolTip = tooltip
            };

            preencherAutomaticamenteINSPIRE.Click += delegate
            {
                // A view model's object is created only when it is missing, so an existing entry
                // is overwritten rather than duplicated.
                if (!controlsViewModels[0].ObjectoExistente())
                    controlsViewModels[0].CriaObjecto();
                string regulationINSPIRE = string.Empty;
                // The resource type "service" selects the first regulation text and, below, the
                // first date. Any other value selects the second pair.
                if (ControlsViewModels[0].ObjectosXML.Obtem_TipoRecurso() == "service")
                {
                    regulationINSPIRE = "REGULAMENTO (CE) N. o 976/2009 " +
                        "DA COMISSÃO de 19 de Outubro de 2009 " +
                        "que estabelece as disposições de execução da Directiva 2007/2/CE do Parlamento Europeu e do Conselho no que respeita aos serviços de rede";
                }
                else
                {
                    regulationINSPIRE = "REGULAMENTO (UE) N. o 1089/2010 " +
                        "DA COMISSÃO de 23 de Novembro de 2010 " +
                        "que estabelece as disposições de execução da Directiva 2007/2/CE do Parlamento Europeu e do Conselho " +
                        "relativamente à interoperabilidade dos conjuntos e serviços de dados geográficos";
                }
                // Each child's value is set, pushed to its data context, redrawn and flagged as
                // edited, in that order. The child then stops taking keyboard focus.
                controls[0].Valor = regulationINSPIRE;
                controls[0].ActualizaDataContext();
                controls[0].AtribuiConteudo();
                controls[0].FoiAlterado = true;
                (controls[0] as Preenchimento_View).Preenchimento.Focusable = false;
                if (!controlsViewModels[1].ObjectoExistente())
                    controlsViewModels[1].CriaObjecto();
                string regulationDate = string.Empty;
                if (ControlsViewModels[0].ObjectosXML.Obtem_TipoRecurso() == "service")
                {
                    regulationDate = "2009-10-20";
                }
                else
                {
                    regulationDate = "2010-12-08";
                }
                controls[1].Valor = regulationDate;
                controls[1].ActualizaDataContext();
                controls[1].AtribuiConteudo();
                controls[1].FoiAlterado = true;
                (controls[1] as EscolhaDataView).EscolhaData.Focusable = false;
                if (!controlsViewModels[3].ObjectoExistente())
                    controlsViewModels[3].CriaObjecto();
                string generalCommentsINSPIRE = "Ver a especificação citada.";
                controls[2].Valor = generalCommentsINSPIRE;
                controls[2].ActualizaDataContext();
                controls[2].AtribuiConteudo();
                controls[2].FoiAlterado = true;
                (controls[2] as Preenchimento_View).Preenchimento.Focusable = false;
                // The button hides itself after one use. The next rebuild creates a fresh one.
                preencherAutomaticamenteINSPIRE.Visibility = Visibility.Hidden;
            };
            return preencherAutomaticamenteINSPIRE;
        }
    }
}
