using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Grid model for the legal constraints of the identification, in the merged form that
    /// ObjectosXML_INSPIRE.CorrigeMetadata gives on load: one MD_LegalConstraints holding the
    /// access code and text (accessConstraints, otherConstraints) and the use code and text
    /// (useConstraints, useLimitation). Saving splits it again, and only a single legal
    /// constraint is split, so the grid holds one row at most.
    /// </summary>
    public class RestricoesLegaisModel : AbstractRestricoesModel, IRestricoesLegais_Model
    {
        public const string MD_RestrictionCodeCodeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_RestrictionCode";

        public RestricoesLegaisModel(IObjectosXML objectosXML) : base(objectosXML)
        {
        }

        #region IModel Members

        /// <summary>
        /// A code the converters cannot map is a missing selection; "otherRestrictions" as use
        /// code needs its text in the use limitation.
        /// </summary>
        public string Valida()
        {
            if (ObjectoExistente())
            {
                foreach (MD_Constraints_PropertyType item in FiltraBindingSource())
                {
                    MD_LegalConstraints_Type restricao = item.MD_LegalConstraints;
                    if (restricao.accessConstraints == null || restricao.accessConstraints.Count == 0 || restricao.accessConstraints[0].MD_RestrictionCode == null
                        || new LimitesAcessoPublicoConverter().Convert(restricao.accessConstraints[0].MD_RestrictionCode.codeListValue, null, null, null) == null
                        || restricao.useConstraints == null || restricao.useConstraints.Count == 0 || restricao.useConstraints[0].MD_RestrictionCode == null
                        || new CondicoesAcessoUsoConverter().Convert(restricao.useConstraints[0].MD_RestrictionCode.codeListValue, null, null, null) == null)
                    {
                        return ValidationStrings.MissingSelection;
                    }
                    if (restricao.useConstraints[0].MD_RestrictionCode.codeListValue == "otherRestrictions"
                        && (restricao.useLimitation_First == null || string.IsNullOrWhiteSpace(restricao.useLimitation_First.CharacterString)))
                    {
                        return ValidationStrings.ConstraintsOtherRestrictionsMissing;
                    }
                }
            }
            return string.Empty;
        }
        #endregion

        #region IGrelhaModel Members

        /// <summary>
        /// The new row holds every part that saving reads, with empty values that Valida reports
        /// until they are chosen.
        /// </summary>
        public object Adiciona()
        {
            if (!PermiteAdicionar()) return null;

            var novaRestricao = new MD_Constraints_PropertyType
            {
                MD_Constraints = new MD_LegalConstraints_Type
                {
                    accessConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
                    {
                        new MD_RestrictionCode_PropertyType { MD_RestrictionCode = new CodeListValue_Type { codeList = MD_RestrictionCodeCodeList, codeListValue = string.Empty } }
                    },
                    otherConstraints = new ObservableCollection<Title_PropertyType> { new Title_PropertyType { CharacterString = string.Empty } },
                    useConstraints = new ObservableCollection<MD_RestrictionCode_PropertyType>
                    {
                        new MD_RestrictionCode_PropertyType { MD_RestrictionCode = new CodeListValue_Type { codeList = MD_RestrictionCodeCodeList, codeListValue = string.Empty } }
                    },
                    useLimitation = new ObservableCollection<CharacterString_PropertyType> { new CharacterString_PropertyType { CharacterString = string.Empty } }
                }
            };
            _MD_Metadata.Obtem_Identification().resourceConstraints.Add(novaRestricao);
            return novaRestricao;
        }

        public bool PermiteAdicionar()
        {
            return ObtemNumeroElementos() < 1;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "RestricoesAcesso":
                    return "MD_LegalConstraints.accessConstraints[0].MD_RestrictionCode.codeListValue";
                case "OutrasRestricoes":
                    return "MD_LegalConstraints.otherConstraints[0].CharacterString";
                case "RestricoesUso":
                    return "MD_LegalConstraints.useConstraints[0].MD_RestrictionCode.codeListValue";
                case "LimitacaoUso":
                    return "MD_LegalConstraints.useLimitation[0].CharacterString";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region IRestricoesLegais_Model Members

        /// <summary>
        /// Codes are written as codes (the grid shows their labels through the converters).
        /// Assumes the row has the parts Adiciona creates; unknown columns are ignored.
        /// </summary>
        public void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
        {
            MD_LegalConstraints_Type restricao = (objectoSeleccionado as MD_Constraints_PropertyType).MD_LegalConstraints;
            switch (nomeColuna)
            {
                case "RestricoesAcesso":
                    restricao.accessConstraints[0].MD_RestrictionCode.codeListValue = valorAtribuir;
                    break;
                case "OutrasRestricoes":
                    restricao.otherConstraints[0].CharacterString = valorAtribuir;
                    break;
                case "RestricoesUso":
                    restricao.useConstraints[0].MD_RestrictionCode.codeListValue = valorAtribuir;
                    break;
                case "LimitacaoUso":
                    restricao.useLimitation[0].CharacterString = valorAtribuir;
                    break;
            }
        }

        public override List<object> FiltraBindingSource()
        {
            return _MD_Metadata.Obtem_Identification().resourceConstraints.Where(r => r.MD_LegalConstraints != null).Cast<object>().ToList();
        }
        #endregion
    }
}
