/*
 * Edits a distributor's role code, held at role.CI_RoleCode.codeListValue, as a selection. The
 * options are the values of FuncoesEntidadeConverter.funcoesEntidadeResponsavel. Validation checks
 * that the stored value is known to that converter and that the code list reference equals
 * CI_RoleCodeCodeList.
 */
using System;
using System.Text;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RDFuncao : AbstractDadosPreenchimentoResponsavelDistribuidorModel, ISeleccaoModel
    {
        public const string CI_RoleCodeCodeList = "http://www.isotc211.org/2005/resources/Codelist/gmxCodelists.xml#CI_RoleCode";
        public RDFuncao(IObjectosXML objectosXML, GMD.MD_Distributor_PropertyType contextoBase) : base(objectosXML, contextoBase) { }

        public override void CriaSubObjecto()
        {
            if (contexto.role == null)  contexto.role = new GMD.CI_RoleCode_PropertyType();
            // Only a newly created CI_RoleCode gets the code list reference. An existing one keeps
            // whatever codeList it already has, and Valida then checks it.
            if (contexto.role.CI_RoleCode == null)
            {
                contexto.role.CI_RoleCode = new GCO.CodeListValue_Type { codeList = CI_RoleCodeCodeList };
            }
        }

        public override string ObtemPropertyPath()
        {
            return "role.CI_RoleCode.codeListValue";
        }

        protected override bool SubObjectoExistente()
        {
            return contexto.role != null && contexto.role.CI_RoleCode != null;
        }

        protected override void RemoveSubObjecto()
        {
            // Removes the whole role element, not just its code.
            contexto.role = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                FuncoesEntidadeConverter conversorFuncoesEntidadeResponsavel = ObtemConversor() as FuncoesEntidadeConverter;
                // The value check comes first. An unknown or empty value reports a missing
                // selection even if the code list is also wrong; a known value with a blank or
                // different codeList asks for a rebuild.
                if (conversorFuncoesEntidadeResponsavel.Convert(contexto.role.CI_RoleCode.codeListValue, null, null, null) == null) 
                {
                    return ValidationStrings.MissingSelection;
                } else if (string.IsNullOrWhiteSpace(contexto.role.CI_RoleCode.codeList) || contexto.role.CI_RoleCode.codeList != CI_RoleCodeCodeList) 
                {
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
            }
            return base.Valida();
        }

        public object ObtemSource_Itens()
        {
            return FuncoesEntidadeConverter.funcoesEntidadeResponsavel.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            return new FuncoesEntidadeConverter();
        }
    }
}
