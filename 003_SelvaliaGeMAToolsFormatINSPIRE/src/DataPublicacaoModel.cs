/*
 * Exposes the publication dates in a metadata record's identification citation as an editable
 * list. Each member walks from the MD_Metadata_Type held by the shared IObjectosXML down to
 * citation.CI_Citation.date. Only entries whose dateType code list value is "publication" are
 * listed, counted, validated or deleted. CriaObjecto builds any missing link in that chain, and it
 * must run before Adiciona or Remove, because both use the chain without checks. ObjectoExistente
 * wraps the same walk in a try, so a broken chain reads as false.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class DataPublicacaoModel : IDataPublicacaoModel
    {
        private IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        /// <summary>
        /// The as cast gives null, rather than throwing, when Metadados is not an MD_Metadata_Type;
        /// the members below reach the record through this property.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public DataPublicacaoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }
        
        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_Identification();
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler is attached to the whole date collection, so it is raised when dates of
            // any type are added or removed, not only publication dates.
            _MD_Metadata.Obtem_Identification().citation.CI_Citation.date.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Counts only publication entries: a citation with one creation date and two
            // publication dates gives 2.
            return FiltraBindingSource().Count;
        }

        public List<object> FiltraBindingSource()
        {
            // Each null check guards the next link, so a date without a CI_Date or type code is
            // skipped instead of throwing. ToList builds a new list, so callers can remove from
            // the underlying collection while looping over the result.
            return _MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Where(d => d.CI_Date != null && d.CI_Date.dateType != null && d.CI_Date.dateType.CI_DateTypeCode != null && d.CI_Date.dateType.CI_DateTypeCode.codeListValue == "publication").Cast<object>().ToList();
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "Data":
                    // The path is relative to each listed CI_Date_PropertyType item.
                    return "CI_Date.date.Date";
                default:
                    return String.Empty;
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                // FiltraBindingSource never returns null, so the last two checks together require
                // at least one publication date; a citation holding only other date types gives
                // false.
                return _MD_Metadata != null &&
                       _MD_Metadata.HasIdentification() &&
                       _MD_Metadata.Obtem_Identification().citation != null &&
                       _MD_Metadata.Obtem_Identification().citation.CI_Citation != null &&
                       _MD_Metadata.Obtem_Identification().citation.CI_Citation.date != null &&
                       FiltraBindingSource() != null &&
                       FiltraBindingSource().Count != 0;
            }
            catch
            {

                // Any exception raised while walking the chain is reported as no object rather
                // than passed on.
                return false;
            }
        }

        /// <summary>
        /// Cria a estrutura base de um objecto identification (DataIdentification ou ServiceIdentification)
        /// </summary>
        public void CriaObjecto()
        {
            // Each level below is created only when it is null, so calling this on a record that
            // already has dates keeps them.
            _MD_Metadata.Cria_Identification();
            if (_MD_Metadata.Obtem_Identification().citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation = new CI_Citation_PropertyType();
            }

            if (_MD_Metadata.Obtem_Identification().citation.CI_Citation == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation = new CI_Citation_Type();
            }

            if (_MD_Metadata.Obtem_Identification().citation.CI_Citation.date == null)
            {
                _MD_Metadata.Obtem_Identification().citation.CI_Citation.date = new System.Collections.ObjectModel.ObservableCollection<CI_Date_PropertyType>();
            }
        }


        public object Adiciona()
        {
            if (!PermiteAdicionar()) return null;
            // The new entry is tagged "publication", so FiltraBindingSource lists it at once. Its
            // empty Date string makes Valida count it as missing until a value is entered.
            var date = new CI_Date_PropertyType
                           {
                               CI_Date = new CI_Date_Type
                                             {
                                                 date = new Date_PropertyType
                                                            {
                                                                Date = string.Empty
                                                            },
                                                 dateType = new CI_DateTypeCode_PropertyType
                                                                {
                                                                    CI_DateTypeCode = new CodeListValue_Type
                                                                                          {
                                                                                              codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode",
                                                                                              codeListValue = "publication"
                                                                                          }
                                                                }
                                             }
                           };
            _MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Add(date);
            return date;
        }

        public void Remove(object elementoRemover)
        {
            // An object that is not a CI_Date_PropertyType becomes null through the as cast, and
            // removing null leaves the collection unchanged unless it holds a null entry.
            _MD_Metadata.Obtem_Identification().citation.CI_Citation.date.Remove(elementoRemover as CI_Date_PropertyType);
        }

        public string Valida()
        {
            int numeroValoresEmFalta = 0;
            if (ObjectoExistente())
            {
                foreach (var date in _MD_Metadata.Obtem_Identification().citation.CI_Citation.date)
                {
                    // Applies the same publication filter as FiltraBindingSource, written inline.
                    if (date.CI_Date != null && date.CI_Date.dateType != null && date.CI_Date.dateType.CI_DateTypeCode != null && date.CI_Date.dateType.CI_DateTypeCode.codeListValue == "publication")
                    {
                        // date.Date is turned into a string through ToString; a null date
                        // object or a null Date value is counted as missing.
                        if (date.CI_Date.date == null || date.CI_Date.date.Date == null || string.IsNullOrWhiteSpace(date.CI_Date.date.Date.ToString()))
                        {
                            numeroValoresEmFalta++;
                        }
                    }
                }
            }
            if (numeroValoresEmFalta == 0) return string.Empty;
            // One missing value selects the singular message and two or more select the plural;
            // three empty publication dates, for example, give MissingDates.
            return numeroValoresEmFalta == 1 ? ValidationStrings.MissingDate : ValidationStrings.MissingDates;
        }

        public string ObtemPropertyPath()
        {
            return string.Empty;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Only publication dates are deleted, and dates of other types stay in the
                // citation. The list is a separate copy, so Remove can change the collection
                // during the loop.
                var listaDatas = FiltraBindingSource();
                foreach (var item in listaDatas)
                {
                    Remove(item);
                }
            }
        }

        public bool PermiteAdicionar()
        {
            return true;
        }
    }
}
