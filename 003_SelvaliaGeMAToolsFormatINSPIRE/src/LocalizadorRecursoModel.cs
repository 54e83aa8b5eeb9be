/*
 * Edits, as a grid model, the list of online resources kept in the first transfer-options entry of
 * a metadata record's distribution information. Every member reaches that list through the same
 * fixed path, distributionInfo, MD_Distribution, transferOptions[0], MD_DigitalTransferOptions,
 * onLine. ObjectoExistente is the only member that tests the whole path and CriaObjecto the only
 * one that builds it, so on a record lacking it CriaObjecto must run before Adiciona,
 * ObtemContexto or ObtemNumeroElementos. Rows are CI_OnlineResource_PropertyType items bound
 * through column paths relative to each item, and Valida checks that each linkage holds an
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

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class LocalizadorRecursoModel : IGrelhaModel
    {
        /// <summary>
        /// Fixed at construction; the metadata itself is read from it again on each access of
        /// _MD_Metadata.
        /// </summary>
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        public LocalizadorRecursoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            // Index 0 is read directly, so an empty transferOptions collection throws instead of
            // returning null.
            return _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            var diTransfer = _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions;
            // Only the last link is checked: with a null onLine no handler is attached, and a list
            // created later by CriaObjecto is not watched until this is called again.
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
            // Names the list property, relative to the object from ObtemContexto, that holds the
            // rows.
            return "onLine";
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                // Each path is relative to one CI_OnlineResource_PropertyType row; unknown names
                // give an empty path.
                case "URL":          return "CI_OnlineResource.linkage.URL";
                case "Nome":         return "CI_OnlineResource.name.CharacterString";
                case "Protocolo":    return "CI_OnlineResource.protocol.CharacterString";
                case "Descrição":    return "CI_OnlineResource.description.CharacterString";
                default:             return string.Empty;
            }
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Drops the whole list rather than clearing it, so ObjectoExistente turns false,
                // handlers on the old list see no later change, and CriaObjecto is needed before
                // Adiciona; an empty list is left in place.
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine = null;
            }
        }

        public bool ObjectoExistente()
        {
            // An empty onLine list counts as absent, so Delete and Valida treat it like a missing
            // path.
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
            // An empty transferOptions collection is replaced by one holding a single new entry,
            // because the rest of the class reads index 0.
            if (_MD_Metadata.distributionInfo.MD_Distribution.transferOptions == null 
                || _MD_Metadata.distributionInfo.MD_Distribution.transferOptions.Count() == 0)
            {
                _MD_Metadata.distributionInfo.MD_Distribution.transferOptions = new ObservableCollection<MD_DigitalTransferOptions_PropertyType>() { new MD_DigitalTransferOptions_PropertyType() };
            }
            // Only the first transfer-options entry is completed; any others are left as they are.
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
            // All four bound fields get empty objects so every column path resolves on the new
            // row; description uses the GMX title type.
            var novoOnlineResource = new CI_OnlineResource_PropertyType()
            {
                CI_OnlineResource = new CI_OnlineResource_Type()
                {
                    linkage = new URL_PropertyType(),
                    protocol = new CharacterString_PropertyType(),
                    name = new CharacterString_PropertyType(),
                    description = new GMX.Title_PropertyType()
                }
            };
            // Needs the list built by CriaObjecto; the Add raises the list's change event.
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
            if(ObjectoExistente())
            {
                var msgBuilder = new StringBuilder();
                var recursosConectados = _MD_Metadata.distributionInfo.MD_Distribution.transferOptions[0].MD_DigitalTransferOptions.onLine;
                // Each problem adds one formatted message, and every message after the first
                // starts on a new line.
                foreach (var recurso in  recursosConectados)
                {
                    // An item without a linkage still gets a message, formatted with an empty
                    // string in place of the URL.
                    if (recurso == null || recurso.CI_OnlineResource == null || recurso.CI_OnlineResource.linkage == null)
                    {
                        if (msgBuilder.Length > 0) msgBuilder.AppendLine();
                        msgBuilder.AppendFormat(ValidationStrings.MalformedURIFormat, string.Empty);
                        continue;
                    }
                    // Only absolute URIs pass: an empty URL or a relative value such as
                    // "docs/index.html" produces a message carrying that value.
                    if (!Uri.IsWellFormedUriString(recurso.CI_OnlineResource.linkage.URL, UriKind.Absolute))
                    {
                        if (msgBuilder.Length > 0) msgBuilder.AppendLine();
                        msgBuilder.AppendFormat(ValidationStrings.MalformedURIFormat, recurso.CI_OnlineResource.linkage.URL);
                    }
                }
                // An absent or empty list, or one with no problems, yields an empty string.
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
