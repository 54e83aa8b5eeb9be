/*
 * Binds the pass flag of the conformance result to a yes/no selection. CriaObjecto first runs the
 * conformance base and then sets pass to a specified false when it is missing. Delete clears pass
 * before asking the base to drop an empty result.
 */
using System;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoConformidadeConforme_Model: AbstractResultadoConformidade_Model, ISeleccaoModel
    {
        public ResultadoConformidadeConforme_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            // Only a missing pass is initialised, so an answer the user already gave is never
            // overwritten.
            if (result.DQ_ConformanceResult.pass == null)
            {
                result.DQ_ConformanceResult.pass = (new Boolean_PropertyType()
                {
                    BooleanSpecified = true,
                    Boolean = false
                });
            }
        }

        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() && FiltraResultSource().DQ_ConformanceResult.pass != null;
        }

        public override string ObtemPropertyPath()
        {
            return "pass.Boolean";
        }

        public override void Delete()
        {
            // The pass field is cleared before DeleteObjectIfEmpty, so the emptiness check sees
            // the field as already gone.
            if (ObjectoExistente()) FiltraResultSource().DQ_ConformanceResult.pass = null;
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                SimNaoToBooleanConverter converter = ObtemConversor() as SimNaoToBooleanConverter;
                var conforme = FiltraResultSource().DQ_ConformanceResult.pass;
                // The selection counts as missing when the flag is unspecified or when
                // SimNaoToBooleanConverter yields null for the stored Boolean.
                if (!conforme.BooleanSpecified || converter.Convert(conforme.Boolean, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }
            }
            return base.Valida();
        }

        #region ISeleccaoModel Members

        public object ObtemSource_Itens()
        {
            return SimNaoToBooleanConverter.respostas;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        /// <summary>
        /// A new converter is created on each call; Valida uses the same kind of converter that the
        /// bound control gets.
        /// </summary>
        public object ObtemConversor()
        {
            return new SimNaoToBooleanConverter();
        }

        #endregion
    }
}
