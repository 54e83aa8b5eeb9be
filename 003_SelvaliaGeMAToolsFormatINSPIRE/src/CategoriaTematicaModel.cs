/*
 * Exposes the topic-category list of the metadata's data identification as an editable grid
 * source, bound under the path "topicCategory". The grid subscribes to the list's change
 * notifications and adds, removes or clears entries through this model. CriaObjecto must run
 * before Adiciona or Remove, because those reach into the data identification's list without
 * creating it. Valida runs each entry's code through CategoriaTematicaConverter and counts entries
 * it cannot map, reporting no error, one missing selection or several.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;

    using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
    using Selvalia.GeMA.Tools.Infrastructure;

    public class CategoriaTematicaModel : IGrelhaModel
    {
        /// <summary>
        /// Holds the metadata document, and every member reads the root object through it on each
        /// access rather than caching it.
        /// </summary>
        private readonly IObjectosXML _objectosXML;

        public IObjectosXML ObjectosXML
        {
            get
            {
                return this._objectosXML;
            }
        }

        /// <summary>
        /// Because of the 'as' cast, this is null when the document held is not an
        /// MD_Metadata_Type.
        /// </summary>
        public MD_Metadata_Type _MD_Metadata
        {
            get
            {
                return this._objectosXML.Metadados as MD_Metadata_Type;
            }
        }

        public CategoriaTematicaModel(IObjectosXML objectosXML)
        {
            this._objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            return this._MD_Metadata.Obtem_Identification();
        }

        public int ObtemNumeroElementos()
        {
            var MD_DataIdentification = (this.ObtemContexto() as MD_DataIdentification_Type);
            // A missing list counts as zero rows rather than failing.
            return MD_DataIdentification.topicCategory == null? 0 : MD_DataIdentification.topicCategory.Count;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // Subscribes only when the list already exists, so a handler passed before CriaObjecto
            // has created the list is not attached.
            if (this._MD_Metadata.Obtem_DataIdentification().topicCategory != null)
            {
                this._MD_Metadata.Obtem_DataIdentification().topicCategory.CollectionChanged += trataCollectionChanged;
            }
        }

        public void Delete()
        {
            if (this.ObjectoExistente())
            {
                // Empties the list but keeps the list object, so the handler attached through
                // ObtemCollectionChanged stays subscribed and a later Adiciona reuses the same
                // list.
                this._MD_Metadata.Obtem_DataIdentification().topicCategory.Clear();
            }
        }

        public string ObtemPropertyPath()
        {
            return "topicCategory";
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            return null;
        }

        public bool ObjectoExistente()
        {
            try
            {
                // An empty list counts as not existing, so Delete and Valida treat a created but
                // unfilled list the same as none. Any exception along the chain also gives false.
                return this._MD_Metadata != null &&
                       this._MD_Metadata.Obtem_DataIdentification() != null &&
                       this._MD_Metadata.Obtem_DataIdentification().topicCategory != null &&
                       this._MD_Metadata.Obtem_DataIdentification().topicCategory.Count > 0
                           ? true
                           : false;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            // Must come before the null check below, which dereferences the data identification.
            this._MD_Metadata.Cria_DataIdentification();

            if (this._MD_Metadata.Obtem_DataIdentification().topicCategory == null)
            {
                // An existing list is kept, so repeated calls do not discard entries.
                this._MD_Metadata.Obtem_DataIdentification().topicCategory = new System.Collections.ObjectModel.ObservableCollection<MD_TopicCategoryCode_PropertyType>();
            }
        }

        public object Adiciona()
        {
            if (!this.PermiteAdicionar())
                return null;

            // Setting the Specified flag makes XmlSerializer write the code even while it still
            // holds its default value.
            var newMD_TopicCategoryCode_PropertyType = new MD_TopicCategoryCode_PropertyType { MD_TopicCategoryCodeSpecified = true };
            this._MD_Metadata.Obtem_DataIdentification().topicCategory.Add(newMD_TopicCategoryCode_PropertyType);

            return newMD_TopicCategoryCode_PropertyType;
        }

        public void Remove(object elementoRemover)
        {
            this._MD_Metadata.Obtem_DataIdentification().topicCategory.Remove(elementoRemover as MD_TopicCategoryCode_PropertyType);
        }

        public string Valida()
        {
            int quantosMissing = 0;

            if (this.ObjectoExistente())
            {
                var converter = new CategoriaTematicaConverter();
                // Iterates a copy, so a change to the list during the loop does not break the
                // enumeration.
                foreach (var item in this._MD_Metadata.Obtem_DataIdentification().topicCategory.ToList())
                {
                    // A null entry and an entry whose code the converter maps to null each count
                    // as one missing selection.
                    if (item == null || converter.Convert(item.MD_TopicCategoryCode.ToString(), null, null, null) == null)
                    {
                        quantosMissing++;
                    }
                }
            }

            // Example: three entries of which two are unrecognised give quantosMissing 2 and the
            // plural message.
            if (quantosMissing == 0)
                return string.Empty;
            else if (quantosMissing == 1)
                return ValidationStrings.MissingSelection;
            else
                return ValidationStrings.MissingSelections;
        }


        public bool PermiteAdicionar()
        {
            return true;
        }
    }
}
