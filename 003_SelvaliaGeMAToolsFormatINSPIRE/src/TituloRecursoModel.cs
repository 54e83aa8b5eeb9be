/*
 * Edits the main title in the citation of a metadata record's identification as a single text
 * value. CriaObjecto builds identification, citation, CI_Citation and a Title_PropertyType holder
 * for the title, adding only missing parts. ObtemContexto returns that holder, or null while the
 * path is incomplete. AtribuiValor sets its CharacterString, Valida checks it is not blank, and
 * Delete nulls only the title.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using System.Windows;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class TituloRecursoModel : IPreenchimentoModel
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
        public TituloRecursoModel(IObjectosXML objectosXML) 
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region IPreenchimentoModel Membros

        public object ObtemContexto()
        {
            // Returning null here is how CriaObjecto tells that the title holder still has to be
            // made.
            return ObjectoExistente() ? _MD_Metadata.Obtem_Identification().citation.CI_Citation.title : null;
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
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.title != null;
        }

        /// <summary>
        /// Shares the citation with the alternate title, so creating or deleting here leaves any
        /// alternate title in place.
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
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.title = new Title_PropertyType();
            }
        }
        /// <summary>
        /// The cast uses as, so a context that is null or not a CharacterString_PropertyType gives
        /// null. The write then throws, and the caught exception makes the method return false.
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
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.title = null;
            }
            catch { }
        }

        /// <summary>
        /// Dereferences title without checks and treats whitespace-only text as missing.
        /// </summary>
        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_Identification().citation.CI_Citation.title.CharacterString);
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
