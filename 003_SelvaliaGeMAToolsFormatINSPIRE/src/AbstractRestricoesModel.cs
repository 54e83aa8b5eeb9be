/*
 * Edits the resourceConstraints list of the metadata's identification for one grid, where each
 * subclass's FiltraBindingSource picks out its own kind of row from that single shared list. The
 * metadata is read afresh on every access from the IObjectosXML given to the constructor, so
 * _MD_Metadata is null whenever Metadados is not an MD_Metadata_Type. CriaObjecto must run before
 * ObtemCollectionChanged or Remove, because these dereference the identification and its list
 * without checks. ObjectoExistente and ObtemNumeroElementos report false and zero instead.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// What the general and the legal constraints grids share: both edit rows of the
    /// identification's resourceConstraints, each model keeping only its own kind of row
    /// (FiltraBindingSource).
    /// </summary>
    public abstract class AbstractRestricoesModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        protected AbstractRestricoesModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        public abstract List<object> FiltraBindingSource();

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_Identification();
        }

        public string ObtemPropertyPath()
        {
            return "resourceConstraints";
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Any exception from the chain or from the filter counts as "no rows". A list that
                // exists but holds none of this model's kind also gives false.
                return _MD_Metadata != null && _MD_Metadata.HasIdentification() && _MD_Metadata.Obtem_Identification().resourceConstraints != null && FiltraBindingSource().Count != 0;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            // A list is created only when none exists, so rows of the other constraint kind that
            // are already in it are kept.
            if (_MD_Metadata.Obtem_Identification().resourceConstraints == null)
            {
                _MD_Metadata.Obtem_Identification().resourceConstraints = new ObservableCollection<MD_Constraints_PropertyType>();
            }
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Only the rows returned by this model's filter are removed; rows of the other
                // kind stay in the shared list.
                foreach (var item in FiltraBindingSource())
                {
                    Remove(item);
                }
            }
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            _MD_Metadata.Obtem_Identification().resourceConstraints.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            return ObjectoExistente() ? FiltraBindingSource().Count : 0;
        }

        public void Remove(object itemRemover)
        {
            // An argument of any other type is cast to null before it is removed.
            _MD_Metadata.Obtem_Identification().resourceConstraints.Remove(itemRemover as MD_Constraints_PropertyType);
        }
    }
}
