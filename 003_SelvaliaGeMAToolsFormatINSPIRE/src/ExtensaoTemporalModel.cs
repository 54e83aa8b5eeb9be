/*
 * Presents the temporal elements of a record's first extent as an editable list of time periods.
 * The extent collection comes from the service identification when the record has one, and from
 * the data identification otherwise. ObtemContexto returns the EX_Extent_Type at index 0 only when
 * its temporalElement list exists, and it first passes the collection to MergeExtents when there
 * are several extents. CriaObjecto builds that path, Adiciona appends periods with empty begin and
 * end positions, Valida counts blank positions, and Delete drops the whole temporal list. The
 * constructor also replaces unusable period ids as soon as the model is created.
 */
using System;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;
using Selvalia.GeMA.Tools.Format.INSPIRE.GTS;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ExtensaoTemporalModel : IGrelhaModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML
        {
            get { return _objectosXML; }
        }

        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }

        public ExtensaoTemporalModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
            if (ObjectoExistente())
            {
                // When ObjectoExistente is true, this cast gives a non-null extent with at least
                // one temporal element.
                var ext = (ObtemContexto() as EX_Extent_Type);
                foreach (var item in ext.temporalElement)
                {
                    // An id that is blank or starts with a digit is replaced, because an XML ID
                    // must be an NCName, which cannot begin with a digit. "I" followed by a GUID
                    // in N format (32 hex digits, no hyphens) always starts with a letter.
                    if (item.EX_TemporalExtent != null && item.EX_TemporalExtent.extent != null && item.EX_TemporalExtent.extent.AbstractTimePrimitive != null && (string.IsNullOrWhiteSpace(item.EX_TemporalExtent.extent.AbstractTimePrimitive.id) || char.IsDigit(item.EX_TemporalExtent.extent.AbstractTimePrimitive.id[0])))
                    {
                        item.EX_TemporalExtent.extent.AbstractTimePrimitive.id = "I" + Guid.NewGuid().ToString("N");
                    }
                }
            }
        }

        private bool IsTipoRecursoServico()
        {
            // CriaObjecto, ObtemContexto and Delete branch on this, so a record that has a service
            // identification always uses that one's extents.
            return _MD_Metadata.Obtem_ServiceIdentification() != null;
        }

        /// <summary>
        /// Cria a estrutura base de um objecto identification (DataIdentification ou ServiceIdentification)
        /// </summary>
        public void CriaObjecto()
        {
            // The identification is created first because the branch below reads it.
            _MD_Metadata.Cria_Identification();

            System.Collections.ObjectModel.ObservableCollection<EX_Extent_PropertyType> extentCollection;
            if (!IsTipoRecursoServico())
            {
                if (_MD_Metadata.Obtem_DataIdentification().extent == null)
                {
                    _MD_Metadata.Obtem_DataIdentification().extent = new System.Collections.ObjectModel.ObservableCollection<EX_Extent_PropertyType>();
                }
                extentCollection = _MD_Metadata.Obtem_DataIdentification().extent;
            }
            else
            {
                if (_MD_Metadata.Obtem_ServiceIdentification().extent == null)
                {
                    _MD_Metadata.Obtem_ServiceIdentification().extent = new System.Collections.ObjectModel.ObservableCollection<EX_Extent_PropertyType>();
                }
                extentCollection = _MD_Metadata.Obtem_ServiceIdentification().extent;
            }

            // An empty collection gets one extent so that index 0 exists. An existing first entry
            // is reused as it is, and its EX_Extent is taken to be non-null.
            if (extentCollection.Count == 0)
            {
                extentCollection.Add(new EX_Extent_PropertyType { EX_Extent = new EX_Extent_Type() });
            }

            // Only the first extent receives a temporal list, which matches ObtemContexto reading
            // index 0 alone.
            if (extentCollection[0].EX_Extent.temporalElement == null)
            {
                extentCollection[0].EX_Extent.temporalElement = new System.Collections.ObjectModel.ObservableCollection<EX_TemporalExtent_PropertyType>();
            }
        }

        /// <summary>
        /// Retorna se existe um objecto  EX_Extent e TemporalElement no ficheiro carregado.
        /// </summary>
        /// <returns>bool</returns>
        public bool ObjectoExistente()
        {
            try
            {
                var extType = ObtemContexto() as EX_Extent_Type;
                // A temporalElement list that exists but is empty counts as absent, so right after
                // CriaObjecto this stays false until a period is added.
                return (extType != null && extType.temporalElement != null && extType.temporalElement.Count != 0);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Retorna o objecto que contém a Lista de EX_TemporalExtent_PropertyType.
        /// </summary>
        /// <returns>Objecto EX_Extent_Type</returns>
        public object ObtemContexto()
        {
            EX_Extent_PropertyType extProperty = null;
            if (!IsTipoRecursoServico())
            {
                if (_MD_Metadata.Obtem_DataIdentification().extent != null && _MD_Metadata.Obtem_DataIdentification().extent.Count > 0)
                {
                    if (_MD_Metadata.Obtem_DataIdentification().extent.Count > 1)
                    {
                        // Reading the context has a side effect: on every call with two or more
                        // extents, the collection is passed to MergeExtents before index 0 is
                        // taken.
                        EX_Extent_PropertyType.MergeExtents(_MD_Metadata.Obtem_DataIdentification().extent);
                    }
                    extProperty = _MD_Metadata.Obtem_DataIdentification().extent[0];
                }
            }
            else
            {
                if (_MD_Metadata.Obtem_ServiceIdentification().extent != null && _MD_Metadata.Obtem_ServiceIdentification().extent.Count > 0)
                {
                    if (_MD_Metadata.Obtem_ServiceIdentification().extent.Count > 1)
                    {
                        EX_Extent_PropertyType.MergeExtents(_MD_Metadata.Obtem_ServiceIdentification().extent);
                    }
                    extProperty = _MD_Metadata.Obtem_ServiceIdentification().extent[0];
                }
            }

            // Null means either that there is no extent or that the first extent has no temporal
            // list. Callers that cast and dereference the result rely on CriaObjecto having run.
            if (extProperty != null && extProperty.EX_Extent != null && extProperty.EX_Extent.temporalElement != null)
                return extProperty.EX_Extent;
            else
                return null;
        }

        /// <summary>
        /// Caminho da Lista de informação.
        /// </summary>
        /// <returns>Caminho da propriedade: System.Collections.ObjectModel.ObservableCollection&lt;EX_TemporalExtent_PropertyType&gt; (temporalElement)</returns>
        public string ObtemPropertyPath()
        {
            // Names the list property on the EX_Extent_Type that ObtemContexto returns.
            return "temporalElement";
        }

        public string Valida()
        {
            int numeroValoresEmFalta = 0;
            if (ObjectoExistente())
            {
                var ext = (ObtemContexto() as EX_Extent_Type);
                var temporalIntervals = ext.temporalElement;
                foreach (EX_TemporalExtent_PropertyType item in temporalIntervals)
                {
                    // Any element that is not a TimePeriodType, or that lacks a link on the way
                    // down to one, counts as one missing value.
                    if (item != null && item.EX_TemporalExtent != null && item.EX_TemporalExtent.extent != null && item.EX_TemporalExtent.extent.AbstractTimePrimitive != null && item.EX_TemporalExtent.extent.AbstractTimePrimitive as TimePeriodType != null)
                    {

                        var timePeriod = item.EX_TemporalExtent.extent.AbstractTimePrimitive as TimePeriodType;
                        var beginPosition = timePeriod.Begin as TimePositionType;
                        var endPosition = timePeriod.End as TimePositionType;
                        // A begin or end that is not a TimePositionType ends validation at once
                        // with the rebuild message, and the counts from other elements are
                        // dropped.
                        if (beginPosition == null || endPosition == null)
                            return ValidationStrings.InvalidValueNeedsRebuild;
                        // Begin and end are counted separately. One period with both blank adds 2
                        // and selects MissingDatesAndTimes, while a single blank begin selects
                        // MissingDateAndTime.
                        if (string.IsNullOrWhiteSpace(beginPosition.Value))
                            numeroValoresEmFalta++;
                        if (string.IsNullOrWhiteSpace(endPosition.Value))
                            numeroValoresEmFalta++;
                    }
                    else
                    {
                        numeroValoresEmFalta++;
                    }
                }
            }
            if (numeroValoresEmFalta == 0) return string.Empty;
            return numeroValoresEmFalta == 1 ? ValidationStrings.MissingDateAndTime : ValidationStrings.MissingDatesAndTimes;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                System.Collections.ObjectModel.ObservableCollection<EX_Extent_PropertyType> extentCollection;

                if (!IsTipoRecursoServico())
                {
                    extentCollection = _MD_Metadata.Obtem_DataIdentification().extent;
                }
                else
                {
                    extentCollection = _MD_Metadata.Obtem_ServiceIdentification().extent;
                }

                // With the list set to null, ObtemContexto returns null afterwards, so CriaObjecto
                // must run again before Adiciona.
                extentCollection[0].EX_Extent.temporalElement = null;
                // The first extent itself is removed only when it also holds no geographic and no
                // vertical elements, so deleting temporal data leaves other extent content in
                // place.
                if ((extentCollection[0].EX_Extent.geographicElement == null || extentCollection[0].EX_Extent.geographicElement.Count == 0) && (extentCollection[0].EX_Extent.verticalElement == null || extentCollection[0].EX_Extent.verticalElement.Count == 0))
                {
                    extentCollection.RemoveAt(0);
                }
            }
        }

        public object Adiciona()
        {
            if (!PermiteAdicionar()) return null;
            // Precondition: CriaObjecto has run. Without a context, the cast gives null and
            // reading temporalElement throws a NullReferenceException. ObtemContexto is called
            // twice here, and each call may merge extents.
            var elementosTemporais =
                ((EX_Extent_Type)ObtemContexto()).temporalElement;
            if ((ObtemContexto() as EX_Extent_Type).temporalElement != null)
            {
                // The period gets a new id with the same letter prefix the constructor uses. Its
                // begin and end values are empty, and Valida reports them as missing until they
                // are filled.
                var item = new EX_TemporalExtent_PropertyType
                {
                    EX_TemporalExtent = new EX_TemporalExtent_Type()
                    {
                        extent = new TM_Primitive_PropertyType()
                        {
                            AbstractTimePrimitive = new TimePeriodType()
                                                {
                                                    id = "I" + Guid.NewGuid().ToString("N"),
                                                    Begin = new TimePositionType() { Value = string.Empty },
                                                    End = new TimePositionType() { Value = string.Empty }
                                                }
                        }

                    }
                };

                elementosTemporais.Add(item);

                return item;
            }
            return null;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // Nothing is subscribed when there is no temporal list, and the handler is not
            // attached later once CriaObjecto creates one.
            var ext = ObtemContexto() as EX_Extent_Type;
            var temporalElement = ext != null ? ext.temporalElement : null;
            if (temporalElement != null)
                temporalElement.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Counts every temporal element, including those that are not time periods, which
            // Valida treats as missing.
            var ext = ObtemContexto() as EX_Extent_Type;
            var temporalElement = ext != null ? ext.temporalElement : null;
            if (temporalElement != null)
                return temporalElement.Count;
            return 0;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "DataHoraInicio":
                    // Paths are relative to each temporal element. Begin and End belong to
                    // TimePeriodType, the type that Adiciona creates.
                    return "EX_TemporalExtent.extent.AbstractTimePrimitive.Begin.Value";
                case "DataHoraFim":
                    return "EX_TemporalExtent.extent.AbstractTimePrimitive.End.Value";
                default:
                    return String.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
            // Like Adiciona, this dereferences the context directly, so the temporal structure
            // must already exist.
            var temporalElement = (ObtemContexto() as EX_Extent_Type).temporalElement;
            if (temporalElement != null)
                temporalElement.Remove(itemRemover as EX_TemporalExtent_PropertyType);
        }

        public bool PermiteAdicionar()
        {
            return true;
        }
    }
}
