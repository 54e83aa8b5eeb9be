/*
 * Backs an editable grid of spatial representation types held in the dataset identification's
 * spatialRepresentationType collection. CriaObjecto ensures the identification and the collection
 * exist. Adiciona appends a row whose code carries the default code list and an empty value, and
 * Remove, Delete and ObtemCollectionChanged work on that same collection. Valida counts rows whose
 * value the converter does not know, and stops at the first known value with an unaccepted
 * codeList. Adiciona, ObtemNumeroElementos and ObtemCollectionChanged use the collection without
 * creating it, so CriaObjecto runs before them.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class TipoRepresentacaoEspacial_Model : IGrelhaModel
    {
        /// <summary>
        /// Reference stamped on each new row, and the first of the code lists accepted in Valida.
        /// </summary>
        private const string codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/gmxCodelists.xml#MD_SpatialRepresentationTypeCode";

        readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public TipoRepresentacaoEspacial_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region IGrelhaModel Members

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_DataIdentification();
        }

        public bool ObjectoExistente()
        {
            // An exception anywhere in the chain, including a null metadata object, yields false.
            try
            {
                return _MD_Metadata.Obtem_DataIdentification() != null && _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType != null && _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.Count > 0;
            }
            catch { return false; }
            
        }

        public string ObtemPropertyPath()
        {
            return "spatialRepresentationType";
        }

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_DataIdentification();
            
            // Creates the collection only when null, so existing rows are kept.
            if (_MD_Metadata.Obtem_DataIdentification().spatialRepresentationType == null)
                _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType = new ObservableCollection<MD_SpatialRepresentationTypeCode_PropertyType>();
        }

        public object Adiciona()
        {
            if (!PermiteAdicionar())
                return null;

            // Each new row is a fresh code object with an empty value, which Valida counts as
            // missing if the converter maps it to null.
            MD_SpatialRepresentationTypeCode_PropertyType codigo = new MD_SpatialRepresentationTypeCode_PropertyType() { MD_SpatialRepresentationTypeCode = new CodeListValue_Type() {codeListValue = string.Empty, codeList = codeList}};
            _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.Add(codigo);
            return codigo;
        }

        public void Remove(object elementoRemover)
        {
            // An object of another type becomes null after the cast, so nothing matching it is
            // removed.
            _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.Remove(elementoRemover as MD_SpatialRepresentationTypeCode_PropertyType);
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Clear keeps the collection, so subscribed handlers and later Adiciona calls
                // still work on it.
                _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.Clear();
            }
        }

        public int ObtemNumeroElementos()
        {
            return _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.Count;
        }

        /// <summary>
        /// Accepted references, differing only in the case of one path segment.
        /// </summary>
        private static readonly string[] ValidCodeLists = new string[]{
			codeList,
			"http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/Codelist/gmxCodelists.xml#MD_SpatialRepresentationTypeCode",
		};

        public string Valida()
        {
            int erros = 0;
            if (ObjectoExistente())
            {
                var converter = new TipoRepresentacaoEspacial_Converter();

                foreach (MD_SpatialRepresentationTypeCode_PropertyType item in _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType)
                {
                    // Null rows, rows without a code, and values the converter maps to null each
                    // add one error.
                    if (item == null || item.MD_SpatialRepresentationTypeCode == null || converter.Convert(item.MD_SpatialRepresentationTypeCode.codeListValue, null, null, null) == null)
                    {
                        erros++;
                    }
                    else if (string.IsNullOrWhiteSpace(item.MD_SpatialRepresentationTypeCode.codeList) || !ValidCodeLists.Contains(item.MD_SpatialRepresentationTypeCode.codeList))
                    {
                        // A known value with an empty or unlisted codeList stops the loop at once
                        // with the rebuild message, taking priority over any errors counted so
                        // far.
                        return ValidationStrings.InvalidValueNeedsRebuild;
                    }
                }
            }

            // Example: one unselected row returns the singular message, two or more return the
            // plural one, and none returns an empty string.
            if (erros == 0)
                return string.Empty;
            else if (erros == 1)
                return ValidationStrings.MissingSelection;
            else
                return ValidationStrings.MissingSelections;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            _MD_Metadata.Obtem_DataIdentification().spatialRepresentationType.CollectionChanged += trataCollectionChanged;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            //neste caso é irrelevante
            return ObtemPropertyPath();
        }

        /// <summary>
        /// Always true, so adding is never blocked.
        /// </summary>
        public bool PermiteAdicionar()
        {
            return true;
        }

        #endregion
    }
}
