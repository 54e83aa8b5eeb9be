/*
 * Binds the character-set code of the dataset identification section to a selection control.
 * CriaObjecto builds the chain from the identification through the characterSet list to the first
 * entry's code object. ObtemContexto and ObtemPropertyPath then let the control bind to that
 * object's codeListValue, while ObtemSource_Itens and the converter supply the choices. Only the
 * first characterSet entry is ever read or written. ObtemContexto and Valida index entry 0
 * directly, so ObjectoExistente must be true or CriaObjecto must have run first.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class CodificacaoCaracteresDatasetModel : ISeleccaoModel
    {
        readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }
        /// <summary>
        /// One converter instance per model, shared by ObtemConversor and Valida so the control and
        /// the validation map values the same way.
        /// </summary>
        private CodificacaoCaracteres_Converter _converter = new CodificacaoCaracteres_Converter();
        public CodificacaoCaracteresDatasetModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region ISeleccaoModel Members

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_DataIdentification();

            if (_MD_Metadata.Obtem_DataIdentification().characterSet == null)
                _MD_Metadata.Obtem_DataIdentification().characterSet = new ObservableCollection<MD_CharacterSetCode_PropertyType>();
            // An empty list gets a single blank entry so that index 0 below is present.
            if (_MD_Metadata.Obtem_DataIdentification().characterSet.Count == 0)
                _MD_Metadata.Obtem_DataIdentification().characterSet.Add(new MD_CharacterSetCode_PropertyType());
            if (_MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode == null)
            {
                // The codeList reference is set only when the code object is new, so an existing
                // codeList is kept as read.
                _MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode = new CodeListValue_Type();
                _MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode.codeList =
                    "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#MD_CharacterSetCode";
            }
            // Runs on every call, so calling CriaObjecto on an existing element resets any chosen
            // encoding to utf8.
            _MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode.codeListValue = "utf8";
        }

        public bool ObjectoExistente()
        {
            // All three parts are checked because ObtemContexto and Valida read
            // characterSet[0].MD_CharacterSetCode. After Delete the list is empty and this returns
            // false.
            return _MD_Metadata.Obtem_DataIdentification().characterSet != null && _MD_Metadata.Obtem_DataIdentification().characterSet.Count != 0
                && _MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode != null;
        }

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode;
        }

        public object ObtemSource_Itens()
        {
            // The choices are the values of the converter's shared table, the same table the
            // converter uses when Valida checks the stored value.
            return CodificacaoCaracteres_Converter.codificacaoCaracteres.Values;
        }

        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        private CodificacaoCaracteres_Converter Converter { get { return _converter; } }

        public object ObtemConversor()
        {
            return Converter;
        }

        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_DataIdentification().characterSet[0].MD_CharacterSetCode.codeListValue);
        }

        public void Delete()
        {
            // Clears the list rather than dropping it, so a later CriaObjecto reuses the same
            // collection and adds a fresh first entry.
            _MD_Metadata.Obtem_DataIdentification().characterSet.Clear();
        }

        #endregion

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        private string Valida(string valorValidar)
        {
            // A null result from converting the stored value means it is not a known encoding. Any
            // other result counts as valid.
            if (Converter.Convert(valorValidar, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture) == null)
            {
                return "A codificação seleccionada é desconhecida";
            }

            // An empty string means no error.
            return String.Empty;
        }
    }
}
