/*
 * A view model for a composite element that passes its add, remove, count, context, validation and
 * delete calls straight to the injected model, so the model holds all of the state. Callers work
 * on the element through contexts: adding one returns its models and a new context, and that
 * context is later used to read or remove it. CriaObjecto and ObjectoExistente throw instead of
 * forwarding. The class also supplies extra buttons for a tab, and each button opens a chooser
 * that is tied to the tab that was passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.EdMInA
{
    public class ElementoComposto_ViewModel : IElementoComposto_ViewModel, IViewModel, IContextoAdicional_ViewModel
    {
        protected readonly IElementoCompostoModel elementoCompostoModel;
        private TabItem separador;

        public ElementoComposto_ViewModel(IElementoCompostoModel elementoCompostoModel)
        {
            this.elementoCompostoModel = elementoCompostoModel;
        }

        /// <summary>
        /// The model sets contexto through the out parameter, and that value is passed on to the
        /// caller unchanged. Keep it so the element can later be found with ObtemElementoComposto
        /// or removed with RemoveElementoComposto.
        /// </summary>
        public IList<IModel> AdicionaElementoComposto(out object contexto)
        {
            return elementoCompostoModel.AdicionaElementoComposto(out contexto);
        }

        public void RemoveElementoComposto(object contexto)
        {
            elementoCompostoModel.RemoveElementoComposto(contexto);
        }

        public int ObtemNumeroElementosCompostos()
        {
            return elementoCompostoModel.ObtemNumeroElementosCompostos();
        }

        public object ObtemContextoBase()
        {
            return elementoCompostoModel.ObtemContextoBase();
        }

        public IList<object> ObtemContextosExistentes()
        {
            return elementoCompostoModel.ObtemContextosExistentes();
        }

        public IList<IModel> ObtemElementoComposto(object contexto)
        {
            return elementoCompostoModel.ObtemElementoComposto(contexto);
        }

        public IObjectosXML ObjectosXML
        {
            get { return elementoCompostoModel.ObjectosXML; }
        }

        /// <summary>
        /// This throws instead of forwarding, so generic code must not call it on this view model.
        /// Composite elements are created through AdicionaElementoComposto.
        /// </summary>
        public void CriaObjecto()
        {
            throw new Exception("CriaObjecto() is not set for ElementoComposto");
        }
        
        public bool ObjectoExistente()
        {
            throw new Exception("ObjectoExistente() is not set for ElementoComposto");
        }
        
        /// <summary>
        /// The generic IViewModel context is mapped to the model's base context, not to the context
        /// of any one element.
        /// </summary>
        public object ObtemContexto()
        {
            return ObtemContextoBase();
        }
        
        public string ObtemPropertyPath()
        {
            return string.Empty;
        }

        public string Valida()
        {
            return elementoCompostoModel.Valida();
        }

        public void Delete()
        {
            elementoCompostoModel.Delete();
        }

        // Metodos para implementacao da interface IContextoAdicional_ViewModel
        public List<Button> ObtemComandosContextoExtra(object objecto)
        {
            // The field holds the tab from the latest call; each click handler uses the tab
            // captured for its own button. If objecto is not a TabItem, the field becomes
            // null.
            separador = objecto as TabItem;
            // A local copy is needed because the lambda below must capture this call's tab, not
            // the shared field.
            TabItem separadorBotao = separador;

            List<Button> botoes = new List<Button>();

            // The check compares the model's runtime type name to an exact string, so a subclass
            // of that model gets no button. The resource type must also be one of the two dataset
            // values.
            if (this.elementoCompostoModel.GetType().Name == "PalavraChaveLivre_Model"
                && (ObjectosXML.Obtem_TipoRecurso() == "dataset" || ObjectosXML.Obtem_TipoRecurso() == "datasetNonINSPIRECompliant"))
            {
                ToolTip toolTipCDG = new ToolTip { Content = "Conjuntos de Dados Geográficos prioritários INSPIRE" };
                // 30000 milliseconds keeps the long tooltip text visible for 30 seconds.
                ToolTipService.SetShowDuration(toolTipCDG, 30000);

                Button btnCDG = new Button { 
                    Content = "Conjuntos de Dados Geográficos prioritários INSPIRE", 
                    ToolTip = toolTipCDG,
                    Margin = new System.Windows.Thickness(2, 4, 2, 4) };
                // Each click builds a new chooser window tied to the tab captured for this button,
                // then shows it.
                btnCDG.Click += (s, e) =>
                {
                    Controlo_EscolhaCDGPrioritarioINSPIRE control = new Controlo_EscolhaCDGPrioritarioINSPIRE();
                    control.Separador = separadorBotao;
                    control.Show();
                };
                botoes.Add(btnCDG);
            }

            // If the condition does not hold, this returns an empty list, not null.
            return botoes;
        }

    }
}
