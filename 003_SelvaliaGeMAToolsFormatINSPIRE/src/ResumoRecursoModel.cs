/*
 * Edits the abstract text of a metadata record's identification as a single text value. The
 * abstract is stored in a Title_PropertyType holder whose CharacterString property carries the
 * text. The other members follow one order: CriaObjecto builds the holder, AtribuiValor writes to
 * it, Valida reads it, and Delete sets it to null. ObtemContexto returns the holder and
 * ObtemPropertyPath the property to bind to.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMX;
using System.Windows;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResumoRecursoModel : IPreenchimentoModel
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

        #region Contrutor
        public ResumoRecursoModel(IObjectosXML objectosXML) 
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region IPreenchimentoModel Membros

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_Identification().@abstract;
        }
        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // A missing metadata object, a missing identification or any exception on the way
                // all give false.
                return _MD_Metadata != null && _MD_Metadata.HasIdentification() && _MD_Metadata.Obtem_Identification().@abstract != null;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Creates only what is missing, so an abstract that already has text keeps it.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            if (_MD_Metadata.Obtem_Identification().@abstract == null)
            {
                _MD_Metadata.Obtem_Identification().@abstract = new Title_PropertyType();
            }
        }
        /// <summary>
        /// Returns false when the abstract holder does not exist, because the write then throws and
        /// the exception is caught.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        { 
        
            try
            {
                _MD_Metadata.Obtem_Identification().@abstract.CharacterString = valorAtribuir;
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
                _MD_Metadata.Obtem_Identification().@abstract = null;
            }
            catch { }
        }

        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_Identification().@abstract.CharacterString);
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
