/*
 * Edits the date type of the first evaluation-procedure date as a selection from a list. Creation,
 * existence and deletion are delegated to RelatorioDataProcedimentoAvaliacao_Model over the same
 * element, so this model and the date model work on the same entry. Valida checks that
 * TipoDataConverter recognises the selected code and that the entry's code list is one of the
 * accepted spellings.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Linq;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioTipoDataProcedimentoAvaliacao_Model : AbstractRelatorio_Model, ISeleccaoModel
    {
        #region Constantes

        public const string CI_DateTypeCodeList
            = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode";
        /// <summary>
        /// Two accepted code-list references that differ only in letter case; Contains compares
        /// exactly, so any other casing fails.
        /// </summary>
        private static readonly string[] ValidCodeLists = new string[] {
            CI_DateTypeCodeList,
            "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/ML_gmxCodelists.xml#CI_DateTypeCode"
        };

        #endregion Constantes

        #region Construtor

        public RelatorioTipoDataProcedimentoAvaliacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            new RelatorioDataProcedimentoAvaliacao_Model(objectosXML, contextoBase).CriaObjecto();
        }

        public override bool ObjectoExistente()
        {
            return new RelatorioDataProcedimentoAvaliacao_Model(objectosXML, contextoBase).ObjectoExistente();
        }

        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.evaluationProcedure.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode.codeListValue";
        }

        public override void Delete()
        {
            // Removes the whole first date entry, date value included, and may drop the citation
            // just as the date model does.
            new RelatorioDataProcedimentoAvaliacao_Model(objectosXML, contextoBase).Remove(null);
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                TipoDataConverter conv = ObtemConversor() as TipoDataConverter;
                // Expects the entry to have a date type and code, as Adiciona in the date model
                // creates them.
                CodeListValue_Type dt = contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode;

                if (conv.Convert(dt.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingDateType;
                }

                // An unknown code list is reported as needing a rebuild rather than as a missing
                // choice.
                if (string.IsNullOrWhiteSpace(dt.codeList) || !ValidCodeLists.Contains(dt.codeList))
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
            return TipoDataConverter.tiposData.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            // A fresh converter on each call; Valida uses it to test whether the stored code is
            // recognised.
            return new TipoDataConverter();
        }

        #endregion ISeleccaoModel Members
    }
}
