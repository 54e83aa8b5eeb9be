/*
 * Edits the evaluation method type of a data-quality element as a selection from
 * TipoMetodoAvaliacaoConverter's values. CriaObjecto builds the code holder with only its
 * code-list reference set, and the selected value is bound through ObtemPropertyPath. Valida
 * checks both the selection and the code-list reference.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;
using System;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioTipoMetodoAvaliacao_Model : AbstractRelatorio_Model, ISeleccaoModel
    {
        #region Constantes

        /// <summary>
        /// A fragment, not a full reference: Valida accepts any code list ending with it.
        /// </summary>
        public const string DQ_EvaluationMethodTypeCodeCodeList = "#DQ_EvaluationMethodTypeCode";

        #endregion Constantes

        #region Construtor

        public RelatorioTipoMetodoAvaliacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            if (contextoBase.AbstractDQ_Element.evaluationMethodType == null)
            {
                contextoBase.AbstractDQ_Element.evaluationMethodType = new DQ_EvaluationMethodTypeCode_PropertyType();
            }
            if (contextoBase.AbstractDQ_Element.evaluationMethodType.DQ_EvaluationMethodTypeCode == null)
            {
                // codeListValue is left unset here; the user's selection fills it later.
                contextoBase.AbstractDQ_Element.evaluationMethodType.DQ_EvaluationMethodTypeCode = new CodeListValue_Type()
                {
                    codeList = DQ_EvaluationMethodTypeCodeCodeList
                };
            }
        }

        public override bool ObjectoExistente()
        {
            return
                base.ObjectoExistente()
                && contextoBase.AbstractDQ_Element.evaluationMethodType != null
                && contextoBase.AbstractDQ_Element.evaluationMethodType.DQ_EvaluationMethodTypeCode != null;
        }

        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.evaluationMethodType.DQ_EvaluationMethodTypeCode.codeListValue";
        }

        public override void Delete()
        {
            // Drops the whole property, code holder included.
            if (ObjectoExistente())
                contextoBase.AbstractDQ_Element.evaluationMethodType = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                TipoMetodoAvaliacaoConverter conv = ObtemConversor() as TipoMetodoAvaliacaoConverter;
                CodeListValue_Type rt = contextoBase.AbstractDQ_Element.evaluationMethodType.DQ_EvaluationMethodTypeCode;

                // A value the converter maps to null is reported as a missing selection.
                if (conv.Convert(rt.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }

                // Checked after the selection. For example, the bare fragment, or a full reference
                // ending in it, passes. A reference ending in another code list's fragment is
                // reported as needing a rebuild.
                if (string.IsNullOrWhiteSpace(rt.codeList) || ! rt.codeList.EndsWith(DQ_EvaluationMethodTypeCodeCodeList))
                {
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
            }
            return base.Valida();
        }

        #endregion IModel Members

        #region ISeleccaoModel Members

        public object ObtemSource_Itens()
        {
            // The converter's table values are the list offered for selection; no item value
            // converter is used.
            return TipoMetodoAvaliacaoConverter.tiposMetodoAvaliacao.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            return new TipoMetodoAvaliacaoConverter();
        }

        #endregion ISeleccaoModel Members
    }
}
