/*
 * Edits the hierarchy-level scope code of one data-quality element (DQ_DataQuality → scope →
 * DQ_Scope → level → MD_ScopeCode) as a selection from a fixed list. CriaObjecto builds any
 * missing link of that chain, and ObtemContexto and ObtemPropertyPath then point the binding at
 * the codeListValue of the code object. Valida, Delete and ObtemContexto depend on
 * ObjectoExistente, or on a prior CriaObjecto, because ObtemContexto walks the chain without null
 * checks. The list items come from the static AmbitoConverter.ambito dictionary, and a fresh
 * AmbitoConverter is used both for display and for validating the stored value.
 */
using System;
using System.Linq;
using System.Text;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Ambito_NivelHierarquico_Model : ISeleccaoModel
    {
        /// <summary>
        /// Written into codeList whenever the code object is created here, and the first of the
        /// values Valida accepts.
        /// </summary>
        public const string MD_ScopeCodeCodeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_ScopeCode";
        private readonly DQ_DataQuality_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        public Ambito_NivelHierarquico_Model(IObjectosXML objectosXML, DQ_DataQuality_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML { get { return this.objectosXML; } }

        public void CriaObjecto()
        {
            if (contextoBase.DQ_DataQuality == null)
            {
                contextoBase.DQ_DataQuality = new DQ_DataQuality_Type();
            }

            // A scope wrapper without its DQ_Scope is replaced as a whole, so this one check
            // covers both missing links.
            if (contextoBase.DQ_DataQuality.scope == null || contextoBase.DQ_DataQuality.scope.DQ_Scope == null)
            {
                contextoBase.DQ_DataQuality.scope = new DQ_Scope_PropertyType() { DQ_Scope = new DQ_Scope_Type() };
            }

            if (contextoBase.DQ_DataQuality.scope.DQ_Scope.level == null)
            {
                contextoBase.DQ_DataQuality.scope.DQ_Scope.level = new MD_ScopeCode_PropertyType();
            }

            if (contextoBase.DQ_DataQuality.scope.DQ_Scope.level.MD_ScopeCode == null)
            {
                // Starts with an empty codeListValue, so before a choice is made Valida reports
                // whatever the converter gives for the empty string.
                contextoBase.DQ_DataQuality.scope.DQ_Scope.level.MD_ScopeCode = new GCO.CodeListValue_Type()
                {
                    codeList = MD_ScopeCodeCodeList,
                    codeListValue = string.Empty
                };
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Every link is tested in order; the catch only matters when contextoBase itself
                // is null.
                return contextoBase.DQ_DataQuality != null &&
                    contextoBase.DQ_DataQuality.scope != null &&
                    contextoBase.DQ_DataQuality.scope.DQ_Scope != null &&
                    contextoBase.DQ_DataQuality.scope.DQ_Scope.level != null &&
                    contextoBase.DQ_DataQuality.scope.DQ_Scope.level.MD_ScopeCode != null;
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            return contextoBase.DQ_DataQuality.scope.DQ_Scope.level.MD_ScopeCode;
        }

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        /// <summary>
        /// The second entry differs from MD_ScopeCodeCodeList only by the capital C in "Codelist",
        /// so codeList attributes with either spelling pass validation.
        /// </summary>
        static readonly string[] ValidCodeLists = { MD_ScopeCodeCodeList, "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/gmxCodelists.xml#MD_ScopeCode" };
        public string Valida()
        {
            if (ObjectoExistente())
            {
                var text = (ObtemContexto() as GCO.CodeListValue_Type).codeListValue;
                var codeList = (ObtemContexto() as GCO.CodeListValue_Type).codeList;
                var converter = ObtemConversor() as AmbitoConverter;
                // A missing selection is reported before the codeList check, so a code object with
                // a blank value and a wrong codeList shows only MissingSelection.
                if (converter.Convert(text, null, null, null) == null) return ValidationStrings.MissingSelection;
                else if (string.IsNullOrWhiteSpace(codeList) || !ValidCodeLists.Contains(codeList)) return ValidationStrings.InvalidValueNeedsRebuild;
            }

            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Only the level is removed; the scope survives while it still holds an extent,
                // and is dropped when level was its last content.
                contextoBase.DQ_DataQuality.scope.DQ_Scope.level = null;
                if (contextoBase.DQ_DataQuality.scope.DQ_Scope.extent == null)
                    contextoBase.DQ_DataQuality.scope = null;
            }
        }

        public object ObtemSource_Itens()
        {
            return AmbitoConverter.ambito.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        public object ObtemConversor()
        {
            return new AmbitoConverter();
        }
    }
}
