/*
 * Binds the value type text, held in valueType.RecordType.Value, of the quantitative result.
 * CriaObjecto creates both wrapper levels. The field counts as present only when both are set.
 * Delete drops valueType as a whole before the shared base prunes an empty result.
 */
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoQuantitativoTipoValor_Model: AbstractResultadoQuantitativo_Model, IPreenchimentoModel
    {
        public ResultadoQuantitativoTipoValor_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        :base(objectosXML, contextoBase)
        {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            if (result.DQ_QuantitativeResult.valueType == null)
            {
                result.DQ_QuantitativeResult.valueType = new RecordType_PropertyType();
            }
            // RecordType is checked on its own, because valueType may already exist without it.
            if (result.DQ_QuantitativeResult.valueType.RecordType == null)
            {
                result.DQ_QuantitativeResult.valueType.RecordType = new RecordType_Type();
            }
        }

        public override bool ObjectoExistente()
        {
            if (base.ObjectoExistente())
            {
                DQ_Result_PropertyType result = FiltraResultSource();
                // Both levels must be set; a valueType without a RecordType counts as absent, so
                // Delete would then leave it in place.
                return result.DQ_QuantitativeResult.valueType != null && result.DQ_QuantitativeResult.valueType.RecordType != null;
            }
            return false;
        }

        public override string ObtemPropertyPath()
        {
            return "valueType.RecordType.Value";
        }

        public override void Delete()
        {
            if (ObjectoExistente()) FiltraResultSource().DQ_QuantitativeResult.valueType = null;
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            // A whitespace-only Value fails with MissingTextField.
            if (ObjectoExistente() && String.IsNullOrWhiteSpace(FiltraResultSource().DQ_QuantitativeResult.valueType.RecordType.Value))
            {
                return ValidationStrings.MissingTextField;
            }
            else return base.Valida();
        }

        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // CriaObjecto makes sure the full chain exists, so this works from an empty
            // quantitative result.
            CriaObjecto();
            FiltraResultSource().DQ_QuantitativeResult.valueType.RecordType.Value = valorAtribuir;
            return true;
        }

        #endregion
    }
}
