/*
 * Edits the vertical extent (minimum, maximum and vertical reference system) of an INSPIRE
 * metadata record through a grid. All members work on the first EX_Extent of the data
 * identification, or of the service identification when the record has one. CriaObjecto builds
 * that path down to an empty verticalElement list, and ObtemContexto only returns the extent once
 * that list exists, so the other members act on nothing until CriaObjecto has run. Adiciona only
 * adds while the list is empty, and Valida checks just the first element.
 * VerticalCRSGridColumnModel supplies the reference-system selection column for the same rows.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ExtensaoAltimetricaModel : IGrelhaModel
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

        public ExtensaoAltimetricaModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;            
        }

        /// <summary>
        /// The presence of a service identification decides which identification's extent list
        /// every member reads and writes, so data and service records never share an extent.
        /// </summary>
        private bool IsTipoRecursoServico()
        {
            return (_MD_Metadata.Obtem_ServiceIdentification() != null);
        }

        /// <summary>
        /// Creates the identification first, because the extent list is reached through it.
        /// Existing extents and a non-null verticalElement are left as they are.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            ObservableCollection<EX_Extent_PropertyType> lista;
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
            // An existing first extent is reused rather than replaced, so vertical data ends up in
            // the same EX_Extent as any geographic or temporal data already there.
            if (lista.Count == 0)
            {
                lista.Add(new EX_Extent_PropertyType { EX_Extent = new EX_Extent_Type() });
            }
            if (lista[0].EX_Extent.verticalElement == null)
            {
                lista[0].EX_Extent.verticalElement = new ObservableCollection<EX_VerticalExtent_PropertyType>();
            }
        }        

        /// <summary>
        /// True only when the context exists and holds at least one vertical element. Any exception
        /// raised while reading the context is reported as false.
        /// </summary>
        public bool ObjectoExistente()
        {
            try
            {
                var extents = ObtemContexto() as EX_Extent_Type;
                return ((extents != null) && (extents.verticalElement != null) && (extents.verticalElement.Count != 0));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// When the list has two or more extents, MergeExtents is called on it before index 0 is
        /// read. Null is returned when there is no extent, or when the first one has no
        /// verticalElement list even though it may hold geographic or temporal data.
        /// </summary>
        public object ObtemContexto()
        {
            EX_Extent_PropertyType extent = null;
            if (!IsTipoRecursoServico())
            {
                if (_MD_Metadata.Obtem_DataIdentification().extent != null &&
                    (_MD_Metadata.Obtem_DataIdentification().extent.Count > 0))
                {
                    if (_MD_Metadata.Obtem_DataIdentification().extent.Count > 1)
                    {
                        EX_Extent_PropertyType.MergeExtents(_MD_Metadata.Obtem_DataIdentification().extent);
                    }
                    extent = _MD_Metadata.Obtem_DataIdentification().extent[0];
                }
            }
            else
            {
                if (_MD_Metadata.Obtem_ServiceIdentification().extent != null &&
                    (_MD_Metadata.Obtem_ServiceIdentification().extent.Count > 0))
                {
                    if (_MD_Metadata.Obtem_ServiceIdentification().extent.Count > 1)
                    {
                        EX_Extent_PropertyType.MergeExtents(_MD_Metadata.Obtem_ServiceIdentification().extent);
                    }
                    extent = _MD_Metadata.Obtem_ServiceIdentification().extent[0];
                }
            }
            if (extent != null && extent.EX_Extent != null && extent.EX_Extent.verticalElement != null)
                return extent.EX_Extent;
            return null;
        }

        /// <summary>
        /// Binding path of the grid's rows, relative to the EX_Extent_Type returned by
        /// ObtemContexto.
        /// </summary>
        public string ObtemPropertyPath()
        {
            return "verticalElement";
        }

        /// <summary>
        /// Returns an empty string when there is no vertical element or nothing is missing.
        /// Messages are joined with line breaks; for example, a missing minimum plus a missing
        /// reference system gives MissingTextField, a new line, then MissingSelection.
        /// </summary>
        public string Valida()
        {
            var errorText = new StringBuilder();
            if (ObjectoExistente())
            {
                // ObjectoExistente has just confirmed the list is non-empty, so only the first
                // element is validated.
                var verticalExtent = (ObtemContexto() as EX_Extent_Type).verticalElement.FirstOrDefault();
                var convert = new VerticalCRSConverter();
                if (verticalExtent.EX_VerticalExtent == null ||
                    verticalExtent.EX_VerticalExtent.minimumValue == null)
                {
                    errorText.Append(ValidationStrings.MissingTextField);
                }
                if (verticalExtent.EX_VerticalExtent == null ||
                    verticalExtent.EX_VerticalExtent.maximumValue == null)
                {
                    if (errorText.Length > 0)
                        errorText.AppendLine();
                    errorText.Append(ValidationStrings.MissingTextField);
                }
                // A reference system that the converter turns into null is reported as an
                // unselected choice, the same as an absent one.
                if (verticalExtent.EX_VerticalExtent == null ||
                    verticalExtent.EX_VerticalExtent.verticalCRS == null ||
                    verticalExtent.EX_VerticalExtent.verticalCRS.AbstractCRS == null ||
                    convert.Convert(
                        verticalExtent.EX_VerticalExtent.verticalCRS.AbstractCRS,
                        null,
                        null,
                        null
                        ) == null
                    )
                {
                    if (errorText.Length > 0)
                        errorText.AppendLine();
                    errorText.Append(ValidationStrings.MissingSelection);
                }
            }
            return errorText.ToString();
        }

        /// <summary>
        /// Clears the vertical list, then drops the whole first extent only if it also has no
        /// geographic and no temporal elements, so those stay intact when present.
        /// </summary>
        public void Delete()
        {
            if (ObjectoExistente())
            {
                ObservableCollection<EX_Extent_PropertyType> lista;
                if (!IsTipoRecursoServico())
                    lista = _MD_Metadata.Obtem_DataIdentification().extent;
                else
                    lista = _MD_Metadata.Obtem_ServiceIdentification().extent;
                lista[0].EX_Extent.verticalElement = null;
                if ((lista[0].EX_Extent.geographicElement == null || lista[0].EX_Extent.geographicElement.Count == 0) &&
                    (lista[0].EX_Extent.temporalElement == null || lista[0].EX_Extent.temporalElement.Count == 0)
                 )
                {
                    lista.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// The new element starts at 0 for both limits and with no reference system, so Valida
        /// reports the missing selection until one is chosen. It returns the added row, or null
        /// when adding is not allowed.
        /// </summary>
        public object Adiciona()
        {
            if (!PermiteAdicionar())
                return null;
            var verticalElement = (ObtemContexto() as EX_Extent_Type).verticalElement;
            if ((ObtemContexto() as EX_Extent_Type).verticalElement != null)
            {
                var novo = new EX_VerticalExtent_PropertyType
                {
                    EX_VerticalExtent = new EX_VerticalExtent_Type
                    {
                        maximumValue = new Real_PropertyType { Real = 0, RealSpecified = true},
                        minimumValue = new Real_PropertyType { Real = 0, RealSpecified = true},
                        verticalCRS = new SC_CRS_PropertyType { AbstractCRS = null }
                    }
                };
                verticalElement.Add(novo);

                return novo;
            }
            return null;
        }

        /// <summary>
        /// Does nothing when there is no context yet, so a handler attached before CriaObjecto
        /// never receives events.
        /// </summary>
        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            var ext = ObtemContexto() as EX_Extent_Type;
            var verticalElement = ext != null ? ext.verticalElement : null;
            if (verticalElement != null)
                verticalElement.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            var ext = ObtemContexto() as EX_Extent_Type;
            var verticalElement = ext != null ? ext.verticalElement : null;
            if (verticalElement != null)
                return verticalElement.Count;
            return 0;
        }

        /// <summary>
        /// Adding is allowed only while no vertical element exists.
        /// </summary>
        public bool PermiteAdicionar()
        {
            return !ObjectoExistente();
        }

        /// <summary>
        /// Maps grid column names to row binding paths; an unknown column gives an empty string.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "ValorMinimo":
                    return "EX_VerticalExtent.minimumValue.Real";
                case "ValorMaximo":
                    return "EX_VerticalExtent.maximumValue.Real";
                default:
                    return string.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
            var verticalElement = (ObtemContexto() as EX_Extent_Type).verticalElement;
            if (verticalElement != null)
                verticalElement.Remove(itemRemover as EX_VerticalExtent_PropertyType);
        }
    }

    /// <summary>
    /// Describes the reference-system selection column. Its path is relative to an
    /// EX_VerticalExtent_PropertyType row, the same row type that Adiciona creates.
    /// </summary>
    public class VerticalCRSGridColumnModel : IColunaGrelha_Seleccao_Model
    {
        public object ObtemSource()
        {
            // The items offered come from the converter's static list, not from the metadata.
            return VerticalCRSConverter.VerticalCRSList;
        }

        public object ObtemConversor_SelectedItem()
        {
            return new VerticalCRSConverter();
        }

        public object ObtemConversor_ItemsSource()
        {
            // No converter is applied to the items source.
            return null;
        }

        public string ObtemPropertyPath()
        {
            return "EX_VerticalExtent.verticalCRS.AbstractCRS";
        }
    }
}
