/*
 * Binds the free-text explanation of the conformance result. The field is created empty, reported
 * as missing while it is blank, and set to null on delete before the base prunes an empty result.
 */
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoConformidadeExplicacao_Model: AbstractResultadoConformidade_Model, IPreenchimentoModel
    {
        public ResultadoConformidadeExplicacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            if (result.DQ_ConformanceResult.explanation == null)
            {
                // Only a missing explanation is created, so text already entered stays as it is.
                result.DQ_ConformanceResult.explanation = new CharacterString_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() && FiltraResultSource().DQ_ConformanceResult.explanation != null;
        }

        public override string ObtemPropertyPath()
        {
            return "explanation.CharacterString";
        }

        public override string Valida()
        {
            // A field that exists but holds only whitespace fails with MissingTextField; an absent
            // field falls through to the base check.
            if (ObjectoExistente() && String.IsNullOrWhiteSpace(FiltraResultSource().DQ_ConformanceResult.explanation.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            else return base.Valida();
        }

        public override void Delete()
        {
            if (ObjectoExistente()) FiltraResultSource().DQ_ConformanceResult.explanation = null;
            DeleteObjectIfEmpty();
        }

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // The explanation is created here when needed, but the conformance result itself must
            // already exist, because FiltraResultSource is dereferenced directly.
            DQ_Result_PropertyType result = FiltraResultSource();
            if (result.DQ_ConformanceResult.explanation == null)
            {
                result.DQ_ConformanceResult.explanation = new CharacterString_PropertyType();
            }
            result.DQ_ConformanceResult.explanation.CharacterString = valorAtribuir;
            return true;
        }

        #endregion
    }
}
