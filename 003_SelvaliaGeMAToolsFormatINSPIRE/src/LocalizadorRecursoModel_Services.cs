/*
 * Edits, as a grid model with a single URL column, the online resources of the first
 * transfer-options entry in a metadata record's distribution information. All members follow the
 * fixed path distributionInfo, MD_Distribution, transferOptions[0], MD_DigitalTransferOptions,
 * onLine. ObjectoExistente is the only member that tests that path end to end and CriaObjecto the
 * only one that builds it, so a record without it needs CriaObjecto before Adiciona, ObtemContexto
 * or ObtemNumeroElementos. Valida reports every resource whose linkage is missing or is not an
 * absolute, well-formed URI.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using System.Collections.Specialized;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.SRV;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class LocalizadorRecursoModel_Services : IGrelhaModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        /// <summary>
        /// Read again from the XML objects on each access; null when Metadados is not an
        /// MD_Metadata_Type.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        public LocalizadorRecursoModel_Services(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        /// <summary>
        /// The context is the digital transfer options of the first transfer options entry,
        /// which holds the onLine list.
        /// </summary>
        public object ObtemContexto()
        {
            // No link is checked on the way, and an empty transferOptions collection throws on
            // index 0.
            return _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            var diTransfer = _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions;
            // Only onLine is tested; a list created later by CriaObjecto is not watched until this
            // is called again.
            if (diTransfer.onLine != null)
            {
                diTransfer.onLine.CollectionChanged += trataCollectionChanged;
            }
        }

        public int ObtemNumeroElementos()
        {
            // Throws when onLine is null, a case ObjectoExistente reports as absent.
            return _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine.Count;
        }

        public string ObtemPropertyPath()
        {
            // The list property, relative to the context object, whose items are the grid rows.
            return "onLine";
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                // Only the URL column is mapped here; any other name, including those of the other
                // resource fields, gives an empty path.
                case "URL":          return "CI_OnlineResource.linkage.URL";
                default:             return string.Empty;
            }
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Sets the list to null instead of clearing it, so CriaObjecto must run again
                // before Adiciona; a list that is already empty is not touched.
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine = null;
            }
        }

        public bool ObjectoExistente()
        {
            // An existing but empty onLine list counts as absent.
            return _MD_Metadata != null
                && _MD_Metadata.distributionInfo != null
                && _MD_Metadata.distributionInfo.MD_Distribution != null
                && _MD_Metadata.distributionInfo.MD_Distribution.transferOptions != null
                && _MD_Metadata.distributionInfo.MD_Distribution.transferOptions.Count > 0
                && _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions != null
                && _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine != null
                && _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine.Count > 0;
        }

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
            // An empty transferOptions collection is replaced by a one-entry collection, since
            // every other member reads index 0.
            if (_MD_Metadata.distributionInfo.MD_Distribution.transferOptions == null
                || _MD_Metadata.distributionInfo.MD_Distribution.transferOptions.Count() == 0)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions = new ObservableCollection<MD_DigitalTransferOptions_PropertyType>() { new MD_DigitalTransferOptions_PropertyType() };
            }
            // Only the first transfer-options entry is filled in; further entries stay as they
            // are.
            if (_MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions = new MD_DigitalTransferOptions_Type();
            }
            if (_MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine == null)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine = new ObservableCollection<CI_OnlineResource_PropertyType>();
            }
        }

        public object Adiciona()
        {
            // PermiteAdicionar returns true in this class, so this guard does not return null
            // here.
            if (!PermiteAdicionar()) return null;
            // Only linkage is created, matching the single URL column; name, protocol and
            // description stay unset.
            var novoOnlineResource = new CI_OnlineResource_PropertyType()
            {
                CI_OnlineResource = new CI_OnlineResource_Type()
                {
                    linkage = new URL_PropertyType()
                }
            };
            // Relies on the list built by CriaObjecto; the Add raises the list's change event.
            _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine.Add(novoOnlineResource);
            return novoOnlineResource;
        }

        public void Remove(object elementoRemover)
        {
            // Items of any other type become null through the as cast.
            _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine.Remove(elementoRemover as CI_OnlineResource_PropertyType);
        }

        public string Valida()
        {
            if (ObjectoExistente())
            {
                var msgBuilder = new StringBuilder();
                var recursosConectados = _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine;
                // Each faulty resource adds one formatted message, and messages after the first
                // are separated by a line break.
                foreach (var recurso in recursosConectados)
                {
                    // A resource without a linkage is reported with an empty string where the URL
                    // would go.
                    if (recurso == null || recurso.CI_OnlineResource == null || recurso.CI_OnlineResource.linkage == null)
                    {
                        if (msgBuilder.Length > 0) msgBuilder.AppendLine();
                        msgBuilder.AppendFormat(ValidationStrings.MalformedURIFormat, string.Empty);
                        continue;
                    }
                    // Only absolute URIs pass: an empty or relative URL such as "docs/index.html"
                    // is reported with that value.
                    if (!Uri.IsWellFormedUriString(recurso.CI_OnlineResource.linkage.URL, UriKind.Absolute))
                    {
                        if (msgBuilder.Length > 0) msgBuilder.AppendLine();
                        msgBuilder.AppendFormat(ValidationStrings.MalformedURIFormat, recurso.CI_OnlineResource.linkage.URL);
                    }
                }
                // When the list is absent, empty or free of problems, the method returns an empty
                // string.
                if (msgBuilder.Length > 0) return msgBuilder.ToString();
            }
            return string.Empty;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }
    }
}
