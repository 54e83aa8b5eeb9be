/*
 * Binds the metadata language as a single selection. The first entry's LanguageCode node is the
 * context and codeListValue is the property. Items and converters come from a new
 * ColunaGrelha_Idioma_Model on each call. The record stores a list, but this model keeps at most
 * one entry: the constructor clears the whole list when it holds more than one, and CriaObjecto
 * then adds a single blank entry. Valida accepts an entry only when Idioma_Converter knows its
 * value and its codeList is one of ValidCodeLists.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class IdiomaMetadados_Model : ISeleccaoModel
    {
        /// <summary>
        /// Three accepted code-list identifiers, the first being the constant written into new
        /// entries. Contains compares strings exactly and case-sensitively, so the two entries that
        /// differ only in letter case are both listed.
        /// </summary>
        private static readonly string[] ValidCodeLists =
        {
            codeList,
            @"http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#LanguageCode",
            @"http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/ML_gmxCodelists.xml#LanguageCode"
        };

        /// <summary>
        /// Written as the codeList of each entry that CriaObjecto creates.
        /// </summary>
        const string codeList = "http://www.loc.gov/standards/iso639-2/";
        private readonly IObjectosXML _objectosXML;
        private MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return _objectosXML.Metadados as MD_Metadata_Type;
            }
        }


        public IdiomaMetadados_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            // For example, two stored languages: the list is cleared to zero entries, so
            // ObjectoExistente is false until CriaObjecto adds one blank entry, and both earlier
            // choices are lost. A single stored language is kept.
            if (ObjectoExistente() && _MD_Metadata.language.Count > 1)
            {
                Delete();
            }
        }

        public IObjectosXML ObjectosXML
        {
            get
            {
                return _objectosXML;
            }
        }

        public void CriaObjecto()
        {
            if (_MD_Metadata.language == null)
            {
                _MD_Metadata.language = new ObservableCollection<LanguageCode_PropertyType>();
            }
            if (_MD_Metadata.language.Count == 0)
            {
                _MD_Metadata.language.Add(new LanguageCode_PropertyType());
            }
            // Only the first entry is filled in, and its value starts empty, so Valida reports it
            // until a language is chosen.
            if (_MD_Metadata.language[0].LanguageCode == null)
            {
                _MD_Metadata.language[0].LanguageCode = new CodeListValue_Type { codeList = codeList, codeListValue = string.Empty };
            }
        }

        public bool ObjectoExistente()
        {
            return _MD_Metadata != null && _MD_Metadata.language != null && _MD_Metadata.language.Count != 0;
        }

        public object ObtemContexto()
        {
            // Throws when the list is null or empty, so ObjectoExistente or CriaObjecto must come
            // first.
            return _MD_Metadata.language[0].LanguageCode;
        }

        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                Idioma_Converter converter = new Idioma_Converter();
                foreach (var languageCode in _MD_Metadata.language)
                {
                    // A missing node, or a value the converter does not know, including the empty
                    // value from CriaObjecto, gives MissingSelection.
                    if (languageCode.LanguageCode == null || converter.Convert(languageCode.LanguageCode.codeListValue, null, null, null) == null)
                    {
                        return ValidationStrings.MissingSelection;
                    }
                    if (string.IsNullOrWhiteSpace(languageCode.LanguageCode.codeList) || !ValidCodeLists.Contains(languageCode.LanguageCode.codeList))
                    {
                        return ValidationStrings.InvalidValueNeedsRebuild;
                    }
                }
            }
            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Clear keeps the list instance, so language stays non-null while ObjectoExistente
                // returns false.
                _MD_Metadata.language.Clear();
            }
        }

        public object ObtemSource_Itens()
        {
            return new ColunaGrelha_Idioma_Model().ObtemSource();
        }

        public object ObtemSource_ItensValueConverter()
        {
            return new ColunaGrelha_Idioma_Model().ObtemConversor_ItemsSource();
        }

        public object ObtemConversor()
        {
            return new ColunaGrelha_Idioma_Model().ObtemConversor_SelectedItem();
        }

    }
}
