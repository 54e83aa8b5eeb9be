/*
 * Binds the date type code of the first citation date in the conformance specification to a
 * selection list. Creating, testing and removing that date are handed to
 * ResultadoConformidadeData_Model, so both models work on the same entry. Validation checks the
 * selected code and then its code list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoConformidadeTipoData_Model: AbstractResultadoConformidade_Model, ISeleccaoModel
    {
        public const String CI_DateTypeCodeCodeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode";
        /// <summary>
        /// The two accepted code list values differ only in the letter case of one path segment.
        /// Contains compares exactly, so any other form is rejected.
        /// </summary>
        private static readonly string[] ValidCodeLists = new[] { CI_DateTypeCodeCodeList, "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/ML_gmxCodelists.xml#CI_DateTypeCode" };

        public ResultadoConformidadeTipoData_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}

        public override void CriaObjecto()
        {
            // A new data model is made over the same element on each call; it holds no state of
            // its own besides the shared XML objects.
            new ResultadoConformidadeData_Model(objectosXML, contextoBase).CriaObjecto();
        }

        public override bool ObjectoExistente()
        {
            return new ResultadoConformidadeData_Model(objectosXML, contextoBase).ObjectoExistente();
        }

        public override string ObtemPropertyPath()
        {
            return "specification.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode.codeListValue";
        }

        public override void Delete()
        {
            new ResultadoConformidadeData_Model(objectosXML, contextoBase).Remove(null);
            // Remove(null) drops the first date and, when no title is left, the whole
            // specification, before DeleteObjectIfEmpty runs.
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                TipoDataConverter converter = ObtemConversor() as TipoDataConverter;
                var tipoData = FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode;
                // The code must first convert through TipoDataConverter; only after that is the
                // code list checked, and a blank or unlisted list asks for a rebuild.
                if (converter.Convert(tipoData.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingDateType;
                }
                else if (String.IsNullOrWhiteSpace(tipoData.codeList) || !ValidCodeLists.Contains(tipoData.codeList)) { return ValidationStrings.InvalidValueNeedsRebuild; }
            }
            return base.Valida();
        }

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
            return new TipoDataConverter();
        }

        #endregion
    }
}
