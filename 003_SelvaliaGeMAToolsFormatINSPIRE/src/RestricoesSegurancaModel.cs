/*
 * Binds a single selection control to the classification code of the first security constraint in
 * the identification's resourceConstraints. The control edits ObtemContexto's CodeListValue_Type
 * through the path codeListValue, with the five classificacoes strings as items and no converter.
 * ObjectoExistente tells whether that object is present, CriaObjecto builds any missing level
 * before editing, and Delete removes the whole entry. Valida checks the stored code against the
 * list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Selection of the classification of the first security constraint of the identification
    /// (MD_SecurityConstraints/classification/MD_ClassificationCode).
    /// </summary>
    public class RestricoesSegurancaModel : ISeleccaoModel
    {
        /// <summary>
        /// Written only as the codeList of a newly created code; existing codes keep their own
        /// codeList.
        /// </summary>
        public const string MD_ClassificationCodeCodeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_ClassificationCode";

        /// <summary>
        /// The MD_ClassificationCode values, shown as they are (no converter).
        /// </summary>
        private static readonly string[] classificacoes = { "unclassified", "restricted", "confidential", "secret", "topSecret" };

        /// <summary>
        /// This is the only state. The metadata is re-read through it on every access, so a new
        /// ObjectosXML.Metadados is seen at once.
        /// </summary>
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            // Null when Metadados is not an MD_Metadata_Type, and ObjectoExistente then returns
            // false.
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public RestricoesSegurancaModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        private MD_SecurityConstraints_Type RestricaoSeguranca
        {
            get
            {
                // Re-evaluated on every read. It returns the first entry whose MD_Constraints is
                // an MD_SecurityConstraints_Type or a subclass, or null if there is none. Entries
                // with a null MD_Constraints give null from the as-cast and are skipped.
                return _MD_Metadata.Obtem_Identification().resourceConstraints.Select(r => r.MD_Constraints as MD_SecurityConstraints_Type).FirstOrDefault(r => r != null);
            }
        }

        #region ISeleccaoModel Members

        public object ObtemContexto()
        {
            // Needs ObjectoExistente to be true; otherwise RestricaoSeguranca or classification
            // may be null, and this throws.
            return RestricaoSeguranca.classification.MD_ClassificationCode;
        }

        public string ObtemPropertyPath()
        {
            // Relative to ObtemContexto's object, so the selection writes
            // CodeListValue_Type.codeListValue directly.
            return "codeListValue";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Any exception along the chain, such as a null resourceConstraints, security
                // constraint or classification, becomes false in the catch.
                return _MD_Metadata != null && _MD_Metadata.HasIdentification() && RestricaoSeguranca.classification.MD_ClassificationCode != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the missing levels; the code starts empty so that Valida asks for a selection.
        /// </summary>
        public void CriaObjecto()
        {
            // Each step after this one fills a level only if it is still null.
            _MD_Metadata.Cria_Identification();
            if (_MD_Metadata.Obtem_Identification().resourceConstraints == null)
            {
                _MD_Metadata.Obtem_Identification().resourceConstraints = new ObservableCollection<MD_Constraints_PropertyType>();
            }
            // RestricaoSeguranca is recomputed after the Add, so the following checks see the new
            // entry.
            if (RestricaoSeguranca == null)
            {
                _MD_Metadata.Obtem_Identification().resourceConstraints.Add(new MD_Constraints_PropertyType { MD_Constraints = new MD_SecurityConstraints_Type() });
            }
            if (RestricaoSeguranca.classification == null)
            {
                RestricaoSeguranca.classification = new MD_ClassificationCode_PropertyType();
            }
            if (RestricaoSeguranca.classification.MD_ClassificationCode == null)
            {
                RestricaoSeguranca.classification.MD_ClassificationCode = new CodeListValue_Type { codeList = MD_ClassificationCodeCodeList, codeListValue = string.Empty };
            }
        }

        /// <summary>
        /// Returns the shared static array itself, and the items are the stored codes because no
        /// converter is supplied.
        /// </summary>
        public object ObtemSource_Itens()
        {
            return classificacoes;
        }

        /// <summary>
        /// With no item converter, the codes are shown unchanged.
        /// </summary>
        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        /// <summary>
        /// With no value converter, the selected string is stored unchanged.
        /// </summary>
        public object ObtemConversor()
        {
            return null;
        }

        public string Valida()
        {
            // Membership is case-sensitive: "secret" passes, but "Secret" or "" fails. When no
            // object exists, nothing is validated.
            if (ObjectoExistente() && !classificacoes.Contains((ObtemContexto() as CodeListValue_Type).codeListValue))
            {
                return ValidationStrings.MissingSelection;
            }
            return string.Empty;
        }

        /// <summary>
        /// Removes the whole security constraint entry.
        /// </summary>
        public void Delete()
        {
            // A security entry that lacks a classification or a code is not removed, because
            // ObjectoExistente is false for it.
            if (ObjectoExistente())
            {
                // Matches by reference against the first security constraint, so only that entry
                // is removed even if there are several.
                var restricao = _MD_Metadata.Obtem_Identification().resourceConstraints.First(r => r.MD_Constraints == RestricaoSeguranca);
                _MD_Metadata.Obtem_Identification().resourceConstraints.Remove(restricao);
            }
        }

        #endregion
    }
}
