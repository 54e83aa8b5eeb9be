/*
 * Edits the specification title of the conformance result of a data-quality element. The title is
 * held either as plain text or, for two fixed regulation titles, as an anchor carrying a link, and
 * ObtemPropertyPath follows whichever form is present. Creation goes through the base, which
 * provides a conformance result before the specification chain is built. Deletion clears the
 * title, drops a specification without dates, and lets DeleteObjectIfEmpty remove the conformance
 * result once no field is left.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoConformidadeEspecificacao_Model : AbstractResultadoConformidade_Model, IPreenchimentoModel
    {
        #region Construtor

        public ResultadoConformidadeEspecificacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            // Relies on base.CriaObjecto having left a conformance result for FiltraResultSource
            // to find.
            DQ_Result_PropertyType resultado = FiltraResultSource();

            if (resultado.DQ_ConformanceResult.specification == null)
                resultado.DQ_ConformanceResult.specification = new CI_Citation_PropertyType();
            if (resultado.DQ_ConformanceResult.specification.CI_Citation == null)
                resultado.DQ_ConformanceResult.specification.CI_Citation = new CI_Citation_Type();
            if (resultado.DQ_ConformanceResult.specification.CI_Citation.title == null)
                resultado.DQ_ConformanceResult.specification.CI_Citation.title = new Title_PropertyType();
        }

        public override bool ObjectoExistente()
        {
            // The base check confirms a conformance result, so existing below is not null.
            if (base.ObjectoExistente())
            {
                DQ_Result_PropertyType existing = FiltraResultSource();
                return existing.DQ_ConformanceResult.specification != null
                    && existing.DQ_ConformanceResult.specification.CI_Citation != null
                    && existing.DQ_ConformanceResult.specification.CI_Citation.title != null;
            }
            else
            {
                return false;
            }
        }

        public override string ObtemPropertyPath()
        {
            DQ_Result_PropertyType existing = FiltraResultSource();
            // The path is relative to the conformance result returned by ObtemContexto; the title
            // must exist, so check ObjectoExistente first.
            if (existing.DQ_ConformanceResult.specification.CI_Citation.title.Anchor == null)
            {
                return "specification.CI_Citation.title.CharacterString";
            }
            else
            {
                return "specification.CI_Citation.title.Anchor.Value";
            }
        }

        public override void Delete()
        {
            if (ObjectoExistente())
            {
                DQ_Result_PropertyType actual = FiltraResultSource();
                actual.DQ_ConformanceResult.specification.CI_Citation.title = null;

                // The specification stays while it still has dates, since only the title belongs
                // to this model.
                if (actual.DQ_ConformanceResult.specification.CI_Citation.date == null
                    || actual.DQ_ConformanceResult.specification.CI_Citation.date.Count == 0)
                    actual.DQ_ConformanceResult.specification = null;
            }
            // Runs even when there was no title, so an empty conformance result left over from
            // other fields is still removed.
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            // An error only when both forms are empty. For example, no plain text but an anchor
            // with a non-blank value passes, while no text and no anchor fails.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.title.CharacterString)
                && (FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.title.Anchor == null
                    || string.IsNullOrWhiteSpace(FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.title.Anchor.Value))
            )
                return ValidationStrings.MissingTextField;
            return base.Valida();
        }

        #endregion IModel Members

        #region Uso geral

        public bool AtribuiValor(string valorAtribuir)
        {
            // Unlike the other field models, this does not call CriaObjecto, so the specification
            // title must already exist.
            DQ_Result_PropertyType item = FiltraResultSource();
            // Exact comparison: a title differing by any character falls through to plain text.
            if (valorAtribuir == "REGULAMENTO (CE) N. o 976/2009 DA COMISSÃO de 19 de Outubro de 2009 que estabelece as disposições de execução da Directiva 2007/2/CE do Parlamento Europeu e do Conselho no que respeita aos serviços de rede")
            {
                // Plain text is cleared so only the anchor form remains, and ObtemPropertyPath
                // switches to the anchor value.
                item.DQ_ConformanceResult.specification.CI_Citation.title.CharacterString = null;
                item.DQ_ConformanceResult.specification.CI_Citation.title.Anchor = new Anchor_Type() { href = "http://data.europa.eu/eli/reg/2009/976", Value = valorAtribuir };
            }
            else if (valorAtribuir == "REGULAMENTO (UE) N. o 1089/2010 DA COMISSÃO de 23 de Novembro de 2010 que estabelece as disposições de execução da Directiva 2007/2/CE do Parlamento Europeu e do Conselho relativamente à interoperabilidade dos conjuntos e serviços de dados geográficos")
            {
                item.DQ_ConformanceResult.specification.CI_Citation.title.CharacterString = null;
                item.DQ_ConformanceResult.specification.CI_Citation.title.Anchor = new Anchor_Type() { href = "http://data.europa.eu/eli/reg/2010/1089", Value = valorAtribuir };
            }
            else
            {
                // Clearing the anchor makes ObtemPropertyPath and Valida use the plain text again.
                item.DQ_ConformanceResult.specification.CI_Citation.title.Anchor = null;
                item.DQ_ConformanceResult.specification.CI_Citation.title.CharacterString = valorAtribuir;
            }
            return true;
        }

        #endregion Uso geral
    }
}
