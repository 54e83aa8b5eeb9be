/*
 * Edits the purpose text of a metadata record's identification as a single text value. CriaObjecto
 * builds the identification and an empty purpose holder. AtribuiValor writes the text, Valida
 * checks it, and Delete removes the holder. ObtemContexto and the path "CharacterString" give the
 * object and property to bind to, which only works after CriaObjecto.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using System.Windows;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ObjectivoModel : IPreenchimentoModel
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
        public ObjectivoModel(IObjectosXML objectosXML) 
        {
            _objectosXML = objectosXML;
        }    
        #endregion

        #region IPreenchimentoModel Membros

        public object ObtemContexto() 
        {
            return _MD_Metadata.Obtem_Identification().purpose;
        } 
        public string ObtemPropertyPath() 
        {
            return "CharacterString";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // HasIdentification is checked before Obtem_Identification. Any exception thrown
                // while reading is also treated as "not present" instead of being passed on.
                return _MD_Metadata != null && _MD_Metadata.HasIdentification() && _MD_Metadata.Obtem_Identification().purpose != null;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Leaves an existing purpose untouched, so calling this again does not wipe text already
        /// entered.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            if (_MD_Metadata.Obtem_Identification().purpose == null)
            {
                _MD_Metadata.Obtem_Identification().purpose = new CharacterString_PropertyType();
            }
        }
        /// <summary>
        /// Returns false instead of throwing when the purpose holder has not been created yet.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        { 
        
            try
            {
                _MD_Metadata.Obtem_Identification().purpose.CharacterString = valorAtribuir;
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
                _MD_Metadata.Obtem_Identification().purpose = null;
            }
            catch { }
        }

        /// <summary>
        /// Reads the full path without checks, so it expects CriaObjecto to have run or
        /// ObjectoExistente to be true. Text that is whitespace only counts as missing.
        /// </summary>
        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_Identification().purpose.CharacterString);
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
