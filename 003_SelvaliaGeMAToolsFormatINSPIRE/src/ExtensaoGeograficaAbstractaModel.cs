/*
 * Abstract base for grid models that edit the geographic elements of an EX_Extent stored in one of
 * three places: the identification info (data or service), the scope of a data-quality entry, or a
 * lineage source. The location and the object that owns the extent are fixed at construction.
 * CriaObjecto builds the path down to an empty geographicElement list, ObtemContexto navigates it
 * and returns the EX_Extent_Type, and Delete removes elements and then prunes any containers left
 * empty. Subclasses choose which geographic elements they handle through
 * InternalFiltraBindingSource, and existence, counting and deletion all go through that filter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public abstract class ExtensaoGeograficaAbstractaModel : IGrelhaModel
    {
        /// <summary>
        /// Where the edited extent is located. It selects the branch taken in CriaObjecto,
        /// ObtemContexto, Delete and PermiteAdicionar.
        /// </summary>
        public enum Localizacao
        {
            IdentificationInfo,
            DataQuality_Scope,
            DataQuality_Lineage_Source
        }

        /// <summary>
        /// Owner of the extent. It is expected to be a DQ_DataQuality_PropertyType for
        /// DataQuality_Scope and an LI_Source_PropertyType for DataQuality_Lineage_Source, and is
        /// not read for IdentificationInfo. ObtemContexto returns null when it is not of the
        /// expected type.
        /// </summary>
        private readonly Object contextoBaseLocalizacao = null;

        protected readonly IObjectosXML _objectosXML;

        private Localizacao LocalizacaoExtensao { get; set; }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        /// <summary>
        /// Targets the identification info, which needs no owning object.
        /// </summary>
        public ExtensaoGeograficaAbstractaModel(IObjectosXML objectosXML)
            : this(objectosXML, Localizacao.IdentificationInfo, null)
        {
        }
        public ExtensaoGeograficaAbstractaModel(IObjectosXML objectosXML, Localizacao localizacao, Object contextoBaseLocalizacao)
        {
            _objectosXML = objectosXML;
            LocalizacaoExtensao = localizacao;
            this.contextoBaseLocalizacao = contextoBaseLocalizacao;
        }

        protected bool IsTipoRecursoServico()
        {
            return (_MD_Metadata.Obtem_ServiceIdentification() != null);
        }

        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        /// <summary>
        /// Each branch yields the single extent to edit, creating every missing level on the way,
        /// and the shared final step ensures its geographicElement list exists. Existing objects
        /// are never replaced.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            ObservableCollection<EX_Extent_PropertyType> lista;
            EX_Extent_PropertyType item;
            switch (LocalizacaoExtensao)
            {
                // A data or service identification is chosen as in IsTipoRecursoServico, and the
                // first extent of its list is used, with one created if the list is empty.
                case Localizacao.IdentificationInfo:
                    if (!IsTipoRecursoServico())
                    {
                        if (_MD_Metadata.Obtem_DataIdentification().extent == null)
                        {
                            _MD_Metadata.Obtem_DataIdentification().extent = new ObservableCollection<EX_Extent_PropertyType>();
                        }
                        lista = _MD_Metadata.Obtem_DataIdentification().extent;
                    }
                    else
                    {
                        if (_MD_Metadata.Obtem_ServiceIdentification().extent == null)
                        {
                            _MD_Metadata.Obtem_ServiceIdentification().extent = new ObservableCollection<EX_Extent_PropertyType>();
                        }
                        lista = _MD_Metadata.Obtem_ServiceIdentification().extent;
                    }
                    if (lista.Count == 0)
                    {
                        lista.Add(new EX_Extent_PropertyType { EX_Extent = new EX_Extent_Type() });
                    }
                    item = lista[0];
                    break;
                // The scope holds a single extent rather than a list, so there is no first entry
                // to pick. Data quality, scope and extent are created in that order, because each
                // hangs off the previous one.
                case Localizacao.DataQuality_Scope:
                    if ((contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality == null)
                    {
                        (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality = new DQ_DataQuality_Type();
                    }
                    if ((contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope == null)
                    {
                        (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope = new DQ_Scope_PropertyType { DQ_Scope = new DQ_Scope_Type() };
                    }
                    if ((contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.extent == null)
                    {
                        (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.extent = new EX_Extent_PropertyType { EX_Extent = new EX_Extent_Type() };
                    }
                    item = (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.extent;
                    break;
                // Same pattern as the identification branch, applied to the source's own extent
                // list.
                case Localizacao.DataQuality_Lineage_Source:
                    if ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source == null)
                    {
                        (contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source = new LI_Source_Type();
                    }
                    if ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent == null)
                    {
                        (contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent =
                            new ObservableCollection<EX_Extent_PropertyType>();
                    }
                    lista = (contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent;
                    if (lista.Count == 0)
                    {
                        lista.Add(new EX_Extent_PropertyType { EX_Extent = new EX_Extent_Type() });
                    }
                    item = lista[0];
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Runs for every location, so after CriaObjecto the context is never null for a valid
            // owning object.
            if (item.EX_Extent.geographicElement == null)
            {
                item.EX_Extent.geographicElement = new ObservableCollection<EX_GeographicExtent_PropertyType>();
            }
        }        

        /// <summary>
        /// Counts only the elements the subclass filter returns, so an extent holding just elements
        /// another subclass handles counts as not existing. Any exception gives false.
        /// </summary>
        public bool ObjectoExistente()
        {
            try
            {
            		List<object> lista = InternalFiltraBindingSource();
                return ((lista != null) && (lista.Count != 0));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Read-only counterpart of CriaObjecto: it creates nothing and returns null wherever a
        /// level is missing. List locations call MergeExtents when there are two or more entries
        /// and then read entry 0; the scope has one extent, so it is never merged.
        /// </summary>
        public object ObtemContexto()
        {
            EX_Extent_PropertyType extent = null;
            switch (LocalizacaoExtensao)
            {
                case Localizacao.IdentificationInfo:
                    if (!IsTipoRecursoServico())
                    {
                        // The metadata and identification are null-checked here, so asking for the
                        // context before CriaObjecto gives null rather than an error.
                        if (
                            _MD_Metadata != null
                            && _MD_Metadata.Obtem_DataIdentification() != null
                            && _MD_Metadata.Obtem_DataIdentification().extent != null &&
                            (_MD_Metadata.Obtem_DataIdentification().extent.Count > 0))
                        {
                            if (_MD_Metadata.Obtem_DataIdentification().extent.Count > 1)
                            {
                            
                                EX_Extent_PropertyType.
                                    MergeExtents(
                                        _MD_Metadata.Obtem_DataIdentification().extent
                                    );
                            }
                            extent = _MD_Metadata.Obtem_DataIdentification().extent[0];
                        }
                    }
                    else
                    {
                        if (
                            _MD_Metadata != null
                            && _MD_Metadata.Obtem_ServiceIdentification() != null
                            && _MD_Metadata.Obtem_ServiceIdentification().extent != null &&
                            (_MD_Metadata.Obtem_ServiceIdentification().extent.Count > 0))
                        {
                            if (_MD_Metadata.Obtem_ServiceIdentification().extent.Count > 1)
                            {
                                EX_Extent_PropertyType.
                                    MergeExtents(
                                        _MD_Metadata.Obtem_ServiceIdentification().extent
                                    );
                            }
                            extent = _MD_Metadata.Obtem_ServiceIdentification().extent[0];
                        }
                    }
                    break;
                case Localizacao.DataQuality_Scope:
                    DQ_DataQuality_PropertyType dataQuality = contextoBaseLocalizacao as DQ_DataQuality_PropertyType;
                    if (
                        dataQuality != null
                        && dataQuality.DQ_DataQuality != null
                        && dataQuality.DQ_DataQuality.scope != null
                        && dataQuality.DQ_DataQuality.scope.DQ_Scope != null
                        && dataQuality.DQ_DataQuality.scope.DQ_Scope.extent != null
                    )
                    {
                        extent = dataQuality.DQ_DataQuality.scope.DQ_Scope.extent;
                    }
                    break;
                case Localizacao.DataQuality_Lineage_Source:
                    LI_Source_PropertyType source = contextoBaseLocalizacao as LI_Source_PropertyType;
                    if (
                        source != null
                        && source.LI_Source != null
                        && source.LI_Source.sourceExtent != null
                        && source.LI_Source.sourceExtent.Count > 0
                    )
                    {
                        if (source.LI_Source.sourceExtent.Count > 1)
                        {
                            EX_Extent_PropertyType.
                                MergeExtents(
                                    source.LI_Source.sourceExtent
                                );
                        }
                        extent = source.LI_Source.sourceExtent[0];
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // A found extent without a geographicElement list still yields null, which makes
            // ObjectoExistente and Remove treat it as empty.
            if (extent != null && extent.EX_Extent != null && extent.EX_Extent.geographicElement != null)
                return extent.EX_Extent;
            return null;
        }

        public string ObtemPropertyPath()
        {
            return "geographicElement";
        }

        /// <summary>
        /// Only elements matching this subclass's filter are removed. Elements handled by other
        /// subclasses stay, and they keep the surrounding extent alive through the emptiness checks
        /// below.
        /// </summary>
        public void Delete()
        {
            if (ObjectoExistente())
            {
            		List<object> lista = InternalFiltraBindingSource();
                foreach (object item in lista)
                {
                    Remove(item);
                }
                // An emptied list is set to null so that the checks below, and any later
                // CriaObjecto, see the geographic part as absent.
                EX_Extent_Type contexto = ObtemContexto() as EX_Extent_Type;
                if (contexto != null && contexto.geographicElement != null && contexto.geographicElement.Count == 0)
                {
                    contexto.geographicElement = null;
                }
                ObservableCollection<EX_Extent_PropertyType> contextoAExtent;
                switch (LocalizacaoExtensao)
                {
                    case Localizacao.IdentificationInfo:
                        if (!IsTipoRecursoServico())
                            contextoAExtent = _MD_Metadata.Obtem_DataIdentification().extent;
                        else
                            contextoAExtent = _MD_Metadata.Obtem_ServiceIdentification().extent;
                        // The first extent is removed only when its temporal, vertical and
                        // geographic parts are all null or empty. For example, with one temporal
                        // element left, it stays.
                        if (
                            (contextoAExtent[0].EX_Extent.temporalElement == null)
                            || (contextoAExtent[0].EX_Extent.temporalElement.Count == 0)
                        )
                        {
                            if (
                                (contextoAExtent[0].EX_Extent.verticalElement == null)
                                || (contextoAExtent[0].EX_Extent.verticalElement.Count == 0)
                            )
                            {
                                if (
                                    (contextoAExtent[0].EX_Extent.geographicElement == null)
                                    || (contextoAExtent[0].EX_Extent.geographicElement.Count == 0)
                                )
                                {
                                    contextoAExtent.RemoveAt(0);
                                }
                            }
                        }
                        break;
                    case Localizacao.DataQuality_Scope:
                        // When the scope extent is empty it is cleared. The whole scope is also
                        // dropped when it has no level either, so no empty scope is left behind.
                        EX_Extent_PropertyType localExtent = (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.extent;
                        if (
                            (localExtent.EX_Extent.temporalElement == null)
                            || (localExtent.EX_Extent.temporalElement.Count == 0)
                        )
                        {
                            if (
                                (localExtent.EX_Extent.verticalElement == null)
                                || (localExtent.EX_Extent.verticalElement.Count == 0)
                            )
                            {
                                if (
                                    (localExtent.EX_Extent.geographicElement == null)
                                    || (localExtent.EX_Extent.geographicElement.Count == 0)
                                )
                                {
                                    (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.extent = null;
                                    if ((contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope.DQ_Scope.level == null)
                                    {
                                        (contextoBaseLocalizacao as DQ_DataQuality_PropertyType).DQ_DataQuality.scope = null;
                                    }
                                }
                            }
                        }
                        break;
                    // After removing an empty first extent, the source itself is dropped when it
                    // also has no scale denominator, no extents and no description.
                    case Localizacao.DataQuality_Lineage_Source:
                        contextoAExtent = (contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent;
                        if (
                            (contextoAExtent[0].EX_Extent.temporalElement == null)
                            || (contextoAExtent[0].EX_Extent.temporalElement.Count == 0)
                        )
                        {
                            if (
                                (contextoAExtent[0].EX_Extent.verticalElement == null)
                                || (contextoAExtent[0].EX_Extent.verticalElement.Count == 0)
                            )
                            {
                                if (
                                    (contextoAExtent[0].EX_Extent.geographicElement == null)
                                    || (contextoAExtent[0].EX_Extent.geographicElement.Count == 0)
                                )
                                {
                                    contextoAExtent.RemoveAt(0);
                                }
                            }
                        }
                        if (
                            ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.scaleDenominator == null)
                            && (
                                ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent == null)
                                || ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.sourceExtent.Count == 0)
                            )
                            && ((contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source.description == null))
                        {
                            (contextoBaseLocalizacao as LI_Source_PropertyType).LI_Source = null;
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Subscribes to the full geographicElement list, so the handler also fires for changes to
        /// elements the subclass filter excludes. Without a context, nothing is subscribed.
        /// </summary>
        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            EX_Extent_Type contexto = ObtemContexto() as EX_Extent_Type;
            if (contexto != null)
                contexto.geographicElement.CollectionChanged += trataCollectionChanged;
        }

        /// <summary>
        /// Counts only the filtered elements, not the whole geographicElement list.
        /// </summary>
        public int ObtemNumeroElementos()
        {
            return InternalFiltraBindingSource().Count;
        }

        /// <summary>
        /// A data-quality scope accepts one filtered element; the other locations accept any
        /// number. If counting throws in the scope case, adding is allowed.
        /// </summary>
        public bool PermiteAdicionar()
        {
            switch (LocalizacaoExtensao)
            {
                case Localizacao.IdentificationInfo:
                    return true;
                case Localizacao.DataQuality_Scope:
                    try
                    {
                        return (ObtemNumeroElementos() == 0);
                    }
                    catch
                    {
                        return true;
                    }
                case Localizacao.DataQuality_Lineage_Source:
                    return true;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the validation messages for this subclass's elements.
        /// </summary>
        public abstract string Valida();

        /// <summary>
        /// Creates and adds a new element of this subclass's kind, returning it.
        /// </summary>
        public abstract object Adiciona();

        /// <summary>
        /// Maps a grid column name to a binding path on a row.
        /// </summary>
        public abstract string ObtemPropertyPath(string nomeColuna);

        /// <summary>
        /// Subset of the context's geographicElement entries that this subclass handles.
        /// ObjectoExistente, ObtemNumeroElementos, Delete and the scope rule in PermiteAdicionar
        /// all depend on it.
        /// </summary>
        protected abstract List<object> InternalFiltraBindingSource();

        /// <summary>
        /// Removes the element from the full geographicElement list, and does nothing when there is
        /// no context.
        /// </summary>
        public void Remove(object elementoRemover)
        {
            EX_Extent_Type contexto = ObtemContexto() as EX_Extent_Type;
            if (contexto != null)
            {
                contexto.geographicElement.Remove(elementoRemover as EX_GeographicExtent_PropertyType);
            }
        }
    }
}
