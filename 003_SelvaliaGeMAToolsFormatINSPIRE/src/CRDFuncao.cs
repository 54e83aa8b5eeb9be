/*
 * Edits the role code of a responsible party as a selection from a fixed list. CriaSubObjecto
 * fills in a pointOfContact code on the ISO CI_RoleCode code list, and the items shown come from
 * FuncoesEntidadeConverter. Valida uses the same converter to check the stored value and then
 * requires the code list to match the constant.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CRDFuncao : AbstractDadosPreenchimentoContactoModel, ISeleccaoModel
    {
        /// <summary>
        /// Code list reference written into new role codes and required by Valida.
        /// </summary>
        public const string CI_RoleCodeCodeList = "http://www.isotc211.org/2005/resources/Codelist/gmxCodelists.xml#CI_RoleCode";

        public CRDFuncao(IObjectosXML objectosXML, CI_ResponsibleParty_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        public override void CriaSubObjecto()
        {
            if (contexto.role == null)
                contexto.role = new CI_RoleCode_PropertyType();

            if (contexto.role.CI_RoleCode == null)
            {
                contexto.role.CI_RoleCode
                    = new CodeListValue_Type()
                          {
                              codeList = CI_RoleCodeCodeList,
                              codeListValue = "pointOfContact"
                          };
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
            // Clears the whole role wrapper, not just the code, so the base Delete's empty-party
            // test sees role as null.
            contexto.role = null;
        }

        public override string Valida()
        {
            if (ObjectoExistente())
            {
                var conversor = ObtemConversor() as FuncoesEntidadeConverter;

                // A null result from converting the stored codeListValue is reported as a missing
                // selection.
                if (conversor.Convert(contexto.role.CI_RoleCode.codeListValue, null, null, null) == null)
                {
                    return ValidationStrings.MissingSelection;
                }

                // Compared exactly with the constant; for example, a role read with a different
                // code list reference returns InvalidValueNeedsRebuild even when its value is
                // known.
                if (string.IsNullOrWhiteSpace(contexto.role.CI_RoleCode.codeList) || contexto.role.CI_RoleCode.codeList != CI_RoleCodeCodeList)
                {
                    return ValidationStrings.InvalidValueNeedsRebuild;
                }
            }
            return base.Valida();
        }

        #region ISeleccaoModel Members

        public object ObtemSource_Itens()
        {
            // The Values of the converter's static funcoesEntidadeResponsavel map feed the
            // selection list.
            return FuncoesEntidadeConverter.funcoesEntidadeResponsavel.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            // Returns a new converter on each call; Valida casts it back to
            // FuncoesEntidadeConverter.
            return new FuncoesEntidadeConverter();
        }

        #endregion
    }
}
