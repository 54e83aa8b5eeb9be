/*
 * Backs an editable grid of resource languages kept in the dataset identification's language
 * collection. CriaObjecto ensures the identification and the collection exist, and Adiciona
 * appends a blank language row carrying the default code list. Remove and Delete take rows out,
 * and ObtemCollectionChanged lets the grid subscribe to the same collection. Valida counts rows
 * whose code is missing or unknown to the language converter, and stops at the first known row
 * whose code-list reference is not accepted. ObtemNumeroElementos and ObtemCollectionChanged use
 * the collection without creating it, so CriaObjecto runs before them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class IdiomaRecursoModel : IGrelhaModel
    {
        /// <summary>
        /// Default code-list reference stamped on new rows, and the first entry accepted by Valida.
        /// </summary>
        private const string codeList = "http://www.loc.gov/standards/iso639-2/";

        readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public IdiomaRecursoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region IGrelhaModel Members

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_DataIdentification();
        }

        public int ObtemNumeroElementos()
        {
            return _MD_Metadata.Obtem_DataIdentification().language.Count;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler is attached to the collection instance current at this moment.
            _MD_Metadata.Obtem_DataIdentification().language.CollectionChanged += trataCollectionChanged;
        }

        public string ObtemPropertyPath()
        {
            return "language";
        }

        public void Delete()
        {
            // Guarded so a missing identification or collection is left alone. Clear keeps the
            // collection object for later Adiciona calls and for subscribed handlers.
            if (ObjectoExistente())
            {
                _MD_Metadata.Obtem_DataIdentification().language.Clear();
            }
        }

        public bool ObjectoExistente()
        {
            // Any exception while walking the chain counts as no element, so callers get false
            // instead of an error.
            try
            {
                return _MD_Metadata != null &&
                       _MD_Metadata.Obtem_DataIdentification() != null &&
                       _MD_Metadata.Obtem_DataIdentification().language != null &&
                       _MD_Metadata.Obtem_DataIdentification().language.Count != 0;
            }
            catch { return false; }
        }

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_DataIdentification();

            if (_MD_Metadata.Obtem_DataIdentification().language == null)
            {
                _MD_Metadata.Obtem_DataIdentification().language =
                    new ObservableCollection<LanguageCode_PropertyType>();
            }
        }

        public object Adiciona()
        {
            // PermiteAdicionar returns true in this class, so this guard never stops an add here.
            if (!PermiteAdicionar())
                return null;

            MD_DataIdentification_Type ID = _MD_Metadata.Obtem_DataIdentification();

            // Creates the collection on demand, so an add works while it is still null.
            if (ID.language == null)
            {
                ID.language = new ObservableCollection<LanguageCode_PropertyType>();
            }

            // Starts with an empty codeListValue and the default codeList, so the row passes the
            // code-list check and only the language value remains to be picked.
            var novoIdioma = new LanguageCode_PropertyType()
            {
                LanguageCode = new CodeListValue_Type()
                {
                    codeList = codeList,
                    codeListValue = string.Empty,
                },
            };

            ID.language.Add(novoIdioma);

            return novoIdioma;
        }

        public void Remove(object elementoRemover)
        {
            _MD_Metadata.Obtem_DataIdentification().language.Remove(elementoRemover as LanguageCode_PropertyType);
        }

        /// <summary>
        /// Code-list references accepted by Valida: the default plus two spellings that differ only
        /// in the case of one path segment.
        /// </summary>
        private static readonly string[] ValidCodeLists = new string[]{
            codeList,
            "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#LanguageCode",
			"http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/ML_gmxCodelists.xml#LanguageCode",
		};

        public string Valida()
        {
            var erros = 0;

            if (ObjectoExistente())
            {
                var converter = new Idioma_Converter();

                foreach (LanguageCode_PropertyType item in _MD_Metadata.Obtem_DataIdentification().language)
                {
                    // A row with no code object, or with a value the converter maps to null,
                    // counts as one error and the loop goes on.
                    if (item.LanguageCode == null || converter.Convert(item.LanguageCode.codeListValue, null, null, null) == null)
                    {
                        erros++;
                    }
                    else if (string.IsNullOrWhiteSpace(item.LanguageCode.codeList) || !ValidCodeLists.Contains(item.LanguageCode.codeList))
                    {
                        // A row with a known language but an empty or unlisted codeList ends
                        // validation at once with the rebuild message, whatever error count has
                        // built up so far.
                        return ValidationStrings.InvalidValueNeedsRebuild;
                    }
                }
            }

            // Example: three rows, two with unknown values, give erros = 2 and the plural message.
            // One bad row gives the singular one, and none gives an empty string.
            if (erros == 0)
                return string.Empty;
            else if (erros == 1)
                return ValidationStrings.MissingSelection;
            else
                return ValidationStrings.MissingSelections;
        }
        /// <summary>
        /// Only the language column has a binding path; any other column name yields an empty
        /// string.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case ColunaGrelha._Lingua:
                    return "CharacterString";
            }
            return String.Empty;
        }
        /// <summary>
        /// Always true, so the grid never caps the number of languages.
        /// </summary>
        public bool PermiteAdicionar()
        {
            return true;
        }

        #endregion
    }
}
