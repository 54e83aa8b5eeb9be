/*
 * Builds, finds and prunes the quantitative result inside a data-quality element's result list,
 * and serves as the shared base for the quantitative field models. FiltraResultSource picks the
 * first result entry whose DQ_QuantitativeResult is set, and every other member goes through it.
 * CriaObjecto adds such an entry when none is found. DeleteObjectIfEmpty removes the entry once
 * the three sibling field models it checks all report nothing left.
 */
using System.Collections.Generic;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public abstract class AbstractResultadoQuantitativo_Model: AbstractResultado_Model
    {
        public AbstractResultadoQuantitativo_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}
        
        public override void CriaObjecto()
        {
            base.CriaObjecto();
            // After base.CriaObjecto the entry is added only when no matching one exists, so
            // repeated calls never add a second quantitative result.
            DQ_Result_PropertyType result = FiltraResultSource();
            if (result == null)
            {
                result = new DQ_Result_PropertyType()
                {
                    AbstractDQ_Result = new DQ_QuantitativeResult_Type()
                };
                contextoBase.AbstractDQ_Element.result.Add(result);
            }
        }

        protected override DQ_Result_PropertyType FiltraResultSource()
        {
            if (contextoBase.AbstractDQ_Element.result != null)
            {
                // When several entries match, only the first is used; when none matches, the
                // result is null.
                return (contextoBase.AbstractDQ_Element.result.Where(resultado => resultado.DQ_QuantitativeResult != null)).FirstOrDefault();
            }
            else return null;
        }

        public override bool ObjectoExistente()
        {
            return base.ObjectoExistente() && FiltraResultSource() != null;
        }

        public override object ObtemContexto()
        {
            // This needs CriaObjecto first: with no matching entry FiltraResultSource returns null
            // and the member access throws.
            return FiltraResultSource().DQ_QuantitativeResult;
        }

        protected override sealed void DeleteObjectIfEmpty()
        {
            // Valores reports absent when its value list is empty, so a result holding only an
            // empty list is still removed.
            if ( base.ObjectoExistente() && 
                !(new ResultadoQuantitativoTipoValor_Model(ObjectosXML, contextoBase).ObjectoExistente()) &&
                !(new ResultadoQuantitativoErroEstatistico_Model(ObjectosXML, contextoBase).ObjectoExistente()) &&
                !(new ResultadoQuantitativoValores_Model(ObjectosXML, contextoBase).ObjectoExistente()))
            {
                contextoBase.AbstractDQ_Element.result.Remove(FiltraResultSource());
            }
        }
    }
}
