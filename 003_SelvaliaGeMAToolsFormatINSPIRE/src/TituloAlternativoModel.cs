/*
 * Edits the alternate title in the citation of a metadata record's identification as a single text
 * value. CriaObjecto builds identification, citation, CI_Citation and an empty alternateTitle
 * holder in that order, creating only what is missing. ObtemContexto returns the holder, or null
 * until it exists. AtribuiValor writes the text through it, Valida checks that the text is not
 * blank, and Delete removes the holder but leaves the citation in place.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using System.Windows;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class TituloAlternativoModel : IPreenchimentoModel
    {
        #region IModel
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }
        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }
        #endregion

        #region Construtor
        public TituloAlternativoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region IPreenchimentoModel Membros

        public object ObtemContexto()
        {
            // The null result while the path is incomplete is what CriaObjecto checks before
            // adding a holder.
            return ObjectoExistente() ? _MD_Metadata.Obtem_Identification().citation.CI_Citation.alternateTitle : null;
        }
        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public bool ObjectoExistente()
        {
            return
                _MD_Metadata != null &&
                _MD_Metadata.HasIdentification() &&
                _MD_Metadata.Obtem_Identification().citation != null &&
                _MD_Metadata.Obtem_Identification().citation.CI_Citation != null &&
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.alternateTitle != null;
        }

        /// <summary>
        /// Citation and CI_Citation must exist before ObtemContexto can reach alternateTitle, so
        /// they are created first. The title and other citation data stay untouched.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();

            if (_MD_Metadata.Obtem_Identification().citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation = new CI_Citation_PropertyType();
            }
            if (_MD_Metadata.Obtem_Identification().citation.CI_Citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation = new CI_Citation_Type();
            }
            if (ObtemContexto() == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.alternateTitle = new CharacterString_PropertyType();
            }
        }
        /// <summary>
        /// Returns false when the alternate title holder is missing, because the cast then yields
        /// null and the write throws.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            try
            {
                (ObtemContexto() as CharacterString_PropertyType).CharacterString = valorAtribuir;
                return true;
            }
            catch
            {
                return false;
            }
        }
        public void Delete()
        {
            try
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.alternateTitle = null;
            }
            catch { }
        }

        /// <summary>
        /// Follows the full path without checks, so it is meant for use after CriaObjecto.
        /// Whitespace-only text counts as missing.
        /// </summary>
        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_Identification().citation.CI_Citation.alternateTitle.CharacterString);
        }
        private static string Valida(string valorValidar)
        {
            if (string.IsNullOrWhiteSpace(valorValidar))
            {
                return ValidationStrings.MissingTextField;
            }
            
            return string.Empty;
        }
        #endregion
    }
}
