/*
 * Binds the file identifier, a string node that is expected to hold a GUID. AtribuiValorAutomatico
 * fills it with a new GUID, and Valida reports any value that does not parse as one. CriaObjecto
 * must run before any value can be stored.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class IdentificadorFicheiro_Model : IIdentificadorFicheiroModel
    {
        private readonly IObjectosXML _objectosXML;

        public IObjectosXML ObjectosXML
        {
            get
            {
                return _objectosXML;
            }
        }

        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        public IdentificadorFicheiro_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region ImodelMethods
        public object ObtemContexto()
        {
            return _MD_Metadata.fileIdentifier;
        }

        public string ObtemPropertyPath()
        {
            return "CharacterString";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // A null metadata object throws inside the try, and that counts as absent.
                return _MD_Metadata.fileIdentifier != null;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            if (_MD_Metadata.fileIdentifier == null)
            {
                _MD_Metadata.fileIdentifier = new CharacterString_PropertyType();
            }
        }

        public bool AtribuiValor(string valorAtribuir)
        {
            try
            {
                // When the node does not exist yet, this throws and the method returns false.
                _MD_Metadata.fileIdentifier.CharacterString = valorAtribuir;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void AtribuiValorAutomatico()
        {
            // The default Guid format is 36 characters: 32 hex digits in groups of 8-4-4-4-12,
            // separated by hyphens. AtribuiValor's result is ignored, so with no node nothing is
            // stored and no error is raised.
            string newGuid = Guid.NewGuid().ToString();
            AtribuiValor(newGuid);
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                Guid uuid;
                // TryParse accepts several layouts, for example 32 hex digits without hyphens or a
                // value in braces. Null, empty or other text fails, and that text is put into the
                // message.
                if (!Guid.TryParse(_MD_Metadata.fileIdentifier.CharacterString, out uuid))
                {
                    return String.Format(ValidationStrings.MalformedUUIDFormat, _MD_Metadata.fileIdentifier.CharacterString);
                }
            }
            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // The whole node is removed, so ObjectoExistente returns false until CriaObjecto
                // runs again.
                _MD_Metadata.fileIdentifier = null;
            }
        }
        #endregion
    }
}
