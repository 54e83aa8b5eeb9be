/*
 * Binds the character-set code of the metadata record itself, held as a single property rather
 * than a list, to a selection control. CriaObjecto builds the property and its code object, and
 * ObtemContexto returns the code object whose codeListValue the control edits. Valida checks that
 * value through the same converter instance the control receives. ObtemContexto and Valida
 * dereference the chain without checks, so ObjectoExistente must hold first.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class CodificacaoCaracteresMetadataModel : ISeleccaoModel
    {
        readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }
        /// <summary>
        /// Shared by ObtemConversor and Valida so both use one mapping.
        /// </summary>
        private CodificacaoCaracteres_Converter _converter = new CodificacaoCaracteres_Converter();
        public CodificacaoCaracteresMetadataModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region ISeleccaoModel Members

        public void CriaObjecto()
        {
            if (_MD_Metadata.characterSet == null)
                _MD_Metadata.characterSet = new MD_CharacterSetCode_PropertyType();
            if (_MD_Metadata.characterSet.MD_CharacterSetCode == null)
            {
                // codeList is written only for a new code object; an existing one keeps its
                // reference.
                _MD_Metadata.characterSet.MD_CharacterSetCode = new CodeListValue_Type();
                _MD_Metadata.characterSet.MD_CharacterSetCode.codeList =
                    "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#MD_CharacterSetCode";
            }
            // Runs on every call, overwriting any previous selection with utf8.
            _MD_Metadata.characterSet.MD_CharacterSetCode.codeListValue = "utf8";
        }

        public bool ObjectoExistente()
        {
            // Checks both the property wrapper and the MD_CharacterSetCode that ObtemContexto
            // and Valida dereference inside it.
            return _MD_Metadata.characterSet != null
                && _MD_Metadata.characterSet.MD_CharacterSetCode != null;
        }

        public object ObtemContexto()
        {
            return _MD_Metadata.characterSet.MD_CharacterSetCode;
        }

        public object ObtemSource_Itens()
        {
            // Choices come from the converter's shared table, the same one the conversion in
            // Valida relies on.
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

        public void Delete()
        {
            // Removing the whole property makes ObjectoExistente false; a later CriaObjecto
            // rebuilds it with utf8.
            _MD_Metadata.characterSet = null;
        }

        #endregion

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        public string Valida()
        {
            return Valida(_MD_Metadata.characterSet.MD_CharacterSetCode.codeListValue);
        }

        private string Valida(string valorValidar)
        {
            // A null conversion result means the value is unknown to the converter. The empty
            // string returned below means valid.
            if (Converter.Convert(valorValidar, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture) == null)
            {
                return "A codificação seleccionada é desconhecida";
            }

            return string.Empty;
        }
    }
}
