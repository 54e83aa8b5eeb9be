/*
 * Fills the metadata standard name with a value read from the application configuration. The
 * constructor calls CriaObjecto, which always replaces the node. As a result, building this model
 * resets the name to the configured value, and whatever the record held before is lost.
 * AtribuiValor then lets the user overwrite it, and Valida reports a blank name.
 */
using System.Configuration;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class DesignacaoNormaPerfilMetadados : IPreenchimentoModel
    {
        /// <summary>
        /// Read once, when the type is first used. AppSettings returns null when the key is
        /// missing, and Valida then reports the field as missing.
        /// </summary>
        private static readonly string DesignacaoNormaPerfilMIG = ConfigurationManager.AppSettings["DesignacaoNormaPerfilMIG"];

        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML
        {
            get
            {
                return _objectosXML;
            }
        }

        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return _objectosXML.Metadados as MD_Metadata_Type;
            }
        }

        public DesignacaoNormaPerfilMetadados(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            CriaObjecto();
        }

        #region ImodelMethods
        public object ObtemContexto()
        {
            return _MD_Metadata.metadataStandardName;
        }

        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public bool ObjectoExistente()
        {
            try
            {
                return _MD_Metadata.metadataStandardName != null;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            // Unlike the other models, this does not check whether a node already exists, so it
            // always installs a new one holding the configured value.
            _MD_Metadata.metadataStandardName = new CharacterString_PropertyType { CharacterString = DesignacaoNormaPerfilMIG };
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            try
            {
                // After Delete the node is null, so this throws and the method returns false.
                _MD_Metadata.metadataStandardName.CharacterString = valorAtribuir;
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        #region IPreenchimentoModel
        public void Delete()
        {
            try
            {
                // The catch covers the metadata object being null.
                _MD_Metadata.metadataStandardName = null;
            }
            catch { }
        }

        public string Valida()
        {
            if (ObjectoExistente() && string.IsNullOrWhiteSpace(_MD_Metadata.metadataStandardName.CharacterString))
            {
                return ValidationStrings.MissingTextField;
            }
            else
                return string.Empty;
        }
        #endregion
    }
}
