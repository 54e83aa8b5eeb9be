/*
 * Manages the single conformance result of a data-quality element, which the conformance field
 * models derived from this class share. CriaObjecto first lets the base build the element and its
 * result list. It then appends a conformance result only when FiltraResultSource finds none.
 * ObtemContexto hands that result to the field models, and DeleteObjectIfEmpty removes it once all
 * five conformance field models report nothing left.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Linq;
#pragma warning disable 1591

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public abstract class AbstractResultadoConformidade_Model : AbstractResultado_Model
    {
        #region Construtor

        public AbstractResultadoConformidade_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType newitem = FiltraResultSource();
            if (newitem == null)
            {
                newitem = new DQ_Result_PropertyType()
                {
                    AbstractDQ_Result = new DQ_ConformanceResult_Type()
                };
                contextoBase.AbstractDQ_Element.result.Add(newitem);
            }
        }

        #endregion IModel Members

        protected override DQ_Result_PropertyType FiltraResultSource()
        {
            if (contextoBase.AbstractDQ_Element.result != null)
            {
                // Picks the first entry whose DQ_ConformanceResult is set; entries of other result
                // kinds in the same list are skipped and left untouched.
                return contextoBase.AbstractDQ_Element.result.Where(a => a.DQ_ConformanceResult != null).FirstOrDefault();
            }
            else
            {
                return null;
            }
        }

        public override bool ObjectoExistente()
        {
            // True only when the base finds a non-empty result list and one of its entries is a
            // conformance result.
            return base.ObjectoExistente() && FiltraResultSource() != null;
        }

        public override object ObtemContexto()
        {
            // Precondition: a conformance result must exist (check ObjectoExistente or call
            // CriaObjecto first), because the filter's result is dereferenced without a null
            // check.
            return FiltraResultSource().DQ_ConformanceResult;
        }

        protected sealed override void DeleteObjectIfEmpty()
        {
            // Each check builds a short-lived model over the same element; the entry is removed
            // only when the result list is non-empty and none of the five report existing content.
            if (base.ObjectoExistente()
                && !(new ResultadoConformidadeEspecificacao_Model(ObjectosXML, contextoBase).ObjectoExistente()
                    || new ResultadoConformidadeData_Model(ObjectosXML, contextoBase).ObjectoExistente()
                    || new ResultadoConformidadeTipoData_Model(ObjectosXML, contextoBase).ObjectoExistente()
                    || new ResultadoConformidadeExplicacao_Model(ObjectosXML, contextoBase).ObjectoExistente()
                    || new ResultadoConformidadeConforme_Model(ObjectosXML, contextoBase).ObjectoExistente()
                )
            )
            {
                contextoBase.AbstractDQ_Element.result.Remove(FiltraResultSource());
            }
        }
    }
}
