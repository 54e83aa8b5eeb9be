/*
 * Drives a grid of distribution formats, where each row is an MD_Format with name, version and
 * specification strings. The grid gets the MD_Distribution node as its context and
 * "distributionFormat" as the path to the rows. Column paths are resolved relative to a row, and
 * the model also handles adding rows, removing rows, hooking collection change events and
 * validation. The constructor fills in missing string nodes on existing rows so the bindings to
 * CharacterString always resolve. CriaObjecto builds the container levels. Adiciona, Remove,
 * ObtemContexto, ObtemNumeroElementos and ObtemCollectionChanged assume those levels already
 * exist.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Data;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class CodificacaoModel : ICodificacaoModel
    {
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

        public CodificacaoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            // Rows are normalised only when at least one format is present; existing text is kept
            // and only null nodes get empty strings.
            if (ObjectoExistente())
            {
                foreach (MD_Format_PropertyType item in _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat)
                {
                    if (item.MD_Format == null) item.MD_Format = new MD_Format_Type();
                    if (item.MD_Format.name == null) item.MD_Format.name = new CharacterString_PropertyType { CharacterString = string.Empty };
                    if (item.MD_Format.version == null) item.MD_Format.version = new CharacterString_PropertyType { CharacterString = string.Empty };
                    if (item.MD_Format.specification == null) item.MD_Format.specification = new CharacterString_PropertyType { CharacterString = string.Empty };
                }
            }
        }

        #region IGrelhaModel
        public object ObtemContexto()
        {
            return _MD_Metadata.distributionInfo.MD_Distribution;
        }

        public int ObtemNumeroElementos()
        {
            return _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.Count;
        }

        public bool ObjectoExistente()
        {
            // An empty list counts as absent, so after CriaObjecto alone Valida passes and Delete
            // does nothing.
            return _MD_Metadata != null && _MD_Metadata.distributionInfo != null && _MD_Metadata.distributionInfo.MD_Distribution != null && _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat != null && _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.Count != 0;
        }

        public string ObtemPropertyPath()
        {
            return "distributionFormat";
        }

        /// <summary>
        /// These are paths inside a single row, used for each grid column; an unknown column name
        /// gets an empty path.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "Nome": return "MD_Format.name.CharacterString";
                case "Versao": return "MD_Format.version.CharacterString";
                case "Especificacao": return "MD_Format.specification.CharacterString";
                default:
                    return string.Empty;
            }
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Clear keeps the same collection instance, so handlers added through
                // ObtemCollectionChanged stay attached and see a Reset notification.
                _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.Clear();
            }
        }

        /// <summary>
        /// Each level is created only when missing, and no row is added; call Adiciona to get the
        /// first row.
        /// </summary>
        public void CriaObjecto()
        {
            if (_MD_Metadata.distributionInfo == null)
            {
                _MD_Metadata.distributionInfo = new MD_Distribution_PropertyType();
            }
            if (_MD_Metadata.distributionInfo.MD_Distribution == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution = new MD_Distribution_Type();
            }
            if (_MD_Metadata.distributionInfo.MD_Distribution.distributionFormat == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat = new ObservableCollection<MD_Format_PropertyType>();
            }
        }

        public object Adiciona()
        {
            // PermiteAdicionar always returns true, so in practice this always adds a row.
            if (!PermiteAdicionar())
                return null;

            // The new row gets empty strings for each field, matching what the constructor does to
            // existing rows, so the column paths bind at once.
            MD_Format_PropertyType itemDataAdicionar = new MD_Format_PropertyType
            {
                MD_Format = new MD_Format_Type
                {
                    name = new CharacterString_PropertyType { CharacterString = string.Empty },
                    version = new CharacterString_PropertyType { CharacterString = string.Empty },
                    specification = new CharacterString_PropertyType { CharacterString = string.Empty }
                }
            };
            _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.Add(itemDataAdicionar);
            return itemDataAdicionar;
        }

        public void Remove(object itemRemover)
        {
            _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.Remove(itemRemover as MD_Format_PropertyType);
        }

        #endregion
        #region VALIDA MODEL
        /// <summary>
        /// Rows are checked in order and the first failure's message is returned; no rows, or a
        /// missing list, gives an empty string.
        /// </summary>
        public string Valida()
        {
            if (ObjectoExistente())
            {
                ObservableCollection<MD_Format_PropertyType> collectionDistributionFormats = _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat;
                foreach (MD_Format_PropertyType distributionFormat in collectionDistributionFormats)
                {
                    // A row fails when the format, the name node or the version node is missing,
                    // when the name text is blank, or when the version text is blank. The
                    // specification is not checked.
                    if (!(distributionFormat != null && distributionFormat.MD_Format != null && distributionFormat.MD_Format.name != null && distributionFormat.MD_Format.version != null && !string.IsNullOrWhiteSpace(distributionFormat.MD_Format.name.CharacterString)) || string.IsNullOrWhiteSpace(distributionFormat.MD_Format.version.CharacterString))
                    {
                        return ValidationStrings.MissingDistributionFormatTextFields;
                    }
                    // These four service names must match exactly and case-sensitively. For them,
                    // at least one online resource must be present.
                    if (distributionFormat.MD_Format.name.CharacterString == "ATOM" || distributionFormat.MD_Format.name.CharacterString == "WCS" || distributionFormat.MD_Format.name.CharacterString == "WFS" || distributionFormat.MD_Format.name.CharacterString == "WMS")
                    {
                        try
                        {
                            // Only the first transfer option is examined. A missing list, an empty
                            // list with no index 0, or a null level throws and is reported by the
                            // catch with the same message.
                            ObservableCollection<CI_OnlineResource_PropertyType> onlineResources = _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine;
                            if (onlineResources == null || onlineResources.Count == 0)
                            {
                                return "Deverá preencher o Acesso Online";
                            }
                        }

                        catch
                        {
                            return "Deverá preencher o Acesso Online";
                        }
                    }
                }
            }
            return string.Empty;
        }
        #endregion

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler is added to the current collection instance, which must already exist.
            _MD_Metadata.distributionInfo.MD_Distribution.distributionFormat.CollectionChanged += trataCollectionChanged;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public IValueConverter ObtemConversor()
        {
            return new DistributionNames_Converter();
        }

        public List<string> Obtem_ListaDescricaoCompletaCodificacoes()
        {
            return SistemasCoordenadas.ObterDescricoesCompletas();
        }
    }
}
