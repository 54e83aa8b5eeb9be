/*
 * Lists, adds and edits the grid rows for the identification's resourceConstraints.
 * FiltraBindingSource chooses which entries appear. Adiciona appends a row with one empty text.
 * ObtemPropertyPath and AtribuiValor both reach only the first useLimitation entry, through the
 * single column "LimitacaoUso". Valida counts the rows whose first text is missing or blank.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Grid model for the general constraints of the identification: the resourceConstraints
    /// entries that are plain MD_Constraints (not legal or security ones), one use limitation
    /// each.
    /// </summary>
    public class RestricoesGeraisModel : AbstractRestricoesModel, IRestricoesGerais_Model
    {
        /// <summary>
        /// Everything is passed to the base class, and this model keeps no state of its own.
        /// </summary>
        public RestricoesGeraisModel(IObjectosXML objectosXML) : base(objectosXML)
        {
        }

        #region IModel Members

        public string Valida()
        {
            // Only the first useLimitation entry of each row is checked, and later entries in the
            // list are ignored.
            var quantosVazios = 0;
            // When ObjectoExistente is false the loop is skipped, and the result is the empty
            // string, the same as for no blank rows.
            if (ObjectoExistente())
            {
                foreach (MD_Constraints_PropertyType item in FiltraBindingSource())
                {
                    // The null and Count tests come first, so [0] is never read on a missing or
                    // empty list. MD_Constraints itself cannot be null here because
                    // FiltraBindingSource drops such entries.
                    if (item.MD_Constraints.useLimitation == null || item.MD_Constraints.useLimitation.Count == 0 || string.IsNullOrWhiteSpace(item.MD_Constraints.useLimitation[0].CharacterString)) quantosVazios++;
                }
            }

            // For example, 0 blank rows give no message, 1 gives the singular message, and 2 or
            // more give the plural one.
            if (quantosVazios == 0) return string.Empty;
            if (quantosVazios == 1) return ValidationStrings.MissingTextField;
            return ValidationStrings.MissingTextFields;
        }
        #endregion

        #region IGrelhaModel Members

        /// <summary>
        /// Appends straight to the identification's resourceConstraints, so the row is in the
        /// metadata at once. FiltraBindingSource includes it because its MD_Constraints is exactly
        /// MD_Constraints_Type.
        /// </summary>
        public object Adiciona()
        {
            // The single empty useLimitation entry makes the [0] paths of ObtemPropertyPath and
            // AtribuiValor valid, and Valida reports it as missing until text is entered.
            var novaRestricao = new MD_Constraints_PropertyType
            {
                MD_Constraints = new MD_Constraints_Type
                {
                    useLimitation = new ObservableCollection<CharacterString_PropertyType> { new CharacterString_PropertyType { CharacterString = string.Empty } }
                }
            };
            _MD_Metadata.Obtem_Identification().resourceConstraints.Add(novaRestricao);
            return novaRestricao;
        }

        /// <summary>
        /// There is no row limit, unlike RestricoesLegaisModel, which allows one row.
        /// </summary>
        public bool PermiteAdicionar()
        {
            return true;
        }

        /// <summary>
        /// Maps a grid column to a binding path relative to the row object; any name other than
        /// "LimitacaoUso" yields an empty path.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "LimitacaoUso":
                    return "MD_Constraints.useLimitation[0].CharacterString";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region IRestricoesGerais_Model Members

        public void AtribuiValor(string nomeColuna, object objectoSeleccionado, string valorAtribuir)
        {
            switch (nomeColuna)
            {
                // The row must be an MD_Constraints_PropertyType with at least one useLimitation
                // entry. Otherwise the as-cast yields null or the index is out of range, and the
                // assignment throws.
                case "LimitacaoUso":
                    (objectoSeleccionado as MD_Constraints_PropertyType).MD_Constraints.useLimitation[0].CharacterString = valorAtribuir;
                    break;
            }
        }

        /// <summary>
        /// Exact type test: legal and security constraints derive from MD_Constraints_Type and
        /// belong to the other models.
        /// </summary>
        public override List<object> FiltraBindingSource()
        {
            // The null test runs before GetType. An MD_LegalConstraints_Type entry fails the exact
            // comparison, while a plain MD_Constraints_Type passes. ToList returns a new list, so
            // adding to it leaves the metadata unchanged.
            return _MD_Metadata.Obtem_Identification().resourceConstraints.Where(r => r.MD_Constraints != null && r.MD_Constraints.GetType() == typeof(MD_Constraints_Type)).Cast<object>().ToList();
        }
        #endregion
    }
}
