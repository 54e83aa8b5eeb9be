/*
 * Binds the error statistic text of the quantitative result. The field is created empty, reported
 * as missing while it is blank, and cleared on delete before the shared base decides whether to
 * remove the whole quantitative result.
 */
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoQuantitativoErroEstatistico_Model: AbstractResultadoQuantitativo_Model, IPreenchimentoModel
    {
        public ResultadoQuantitativoErroEstatistico_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        :base(objectosXML, contextoBase)
        {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            // Only a missing field is created, so repeated calls keep the existing text.
            if (result.DQ_QuantitativeResult.errorStatistic == null)
            {
                result.DQ_QuantitativeResult.errorStatistic = new CharacterString_PropertyType();
            }
        }

        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() && FiltraResultSource().DQ_QuantitativeResult.errorStatistic != null;
        }

        public override string ObtemPropertyPath()
        {
            return "errorStatistic.CharacterString";
        }

        public override void Delete()
        {
            if (ObjectoExistente()) FiltraResultSource().DQ_QuantitativeResult.errorStatistic = null;
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            // An existing but whitespace-only statistic fails with MissingTextField; when the
            // field is absent the base check is used.
            if (ObjectoExistente() && String.IsNullOrWhiteSpace(FiltraResultSource().DQ_QuantitativeResult.errorStatistic.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            else return base.Valida();
        }

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // CriaObjecto runs first and only fills in missing parts, so a value can be set even
            // when no quantitative result exists yet.
            CriaObjecto();
            FiltraResultSource().DQ_QuantitativeResult.errorStatistic.CharacterString = valorAtribuir;
            return true;
        }

        #endregion
    }
}
