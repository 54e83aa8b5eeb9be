/*
 * Edits the title of the evaluation-procedure citation of a data-quality element, as free text.
 * The citation is shared with RelatorioDataProcedimentoAvaliacao_Model, which keeps its dates. So
 * CriaObjecto only adds missing levels, and Delete removes the citation only when no dates remain.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioTituloProcedimentoAvaliacao_Model : AbstractRelatorio_Model, IPreenchimentoModel
    {
        #region Construtor

        public RelatorioTituloProcedimentoAvaliacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            // Each level is created only when absent, so dates already present in the citation are
            // kept.
            if (contextoBase.AbstractDQ_Element.evaluationProcedure == null)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure = new CI_Citation_PropertyType();
            }
            if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation == null)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation = new CI_Citation_Type();
            }
            if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title == null)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title = new Title_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            return
                base.ObjectoExistente()
                && contextoBase.AbstractDQ_Element.evaluationProcedure != null
                && contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation != null
                && contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title != null;
        }

        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.evaluationProcedure.CI_Citation.title.CharacterString";
        }

        public override void Delete()
        {
            if (ObjectoExistente())
            {
                // Clears only the title; the citation's dates belong to the date model.
                contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title = null;

                // Mirrors the date model's clean-up: with no title and no dates the citation has
                // nothing left, so the whole evaluationProcedure is set to null.
                if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date == null
                    || contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.Count == 0)
                {
                    contextoBase.AbstractDQ_Element.evaluationProcedure = null;
                }
            }
        }

        public override string Valida()
        {
            // Whitespace-only text counts as missing; an absent title is not an error.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            return base.Valida();
        }

        #endregion IModel Members

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // Builds the citation chain when missing, so assigning works on an empty element.
            CriaObjecto();
            contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title.CharacterString = valorAtribuir;
            // Always true: the title holder was built just before.
            return true;
        }

        #endregion IPreenchimentoModel Members
    }
}
