/*
 * Backs a grid of the quantitative result's value records. CriaObjecto makes sure the collection
 * exists. Adiciona and Remove change it, and ObtemCollectionChanged lets the grid follow those
 * changes. The records count as present only when the collection holds at least one row, and
 * AbstractResultadoQuantitativo_Model.DeleteObjectIfEmpty relies on this when it decides whether
 * to remove the result.
 */
using System;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoQuantitativoValores_Model: AbstractResultadoQuantitativo_Model, IGrelhaModel
    {
        public ResultadoQuantitativoValores_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            :base(objectosXML, contextoBase)
            {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            if (result.DQ_QuantitativeResult.value == null)
            {
                // Only a null list is replaced, so rows already added stay in place.
                result.DQ_QuantitativeResult.value = new ObservableCollection<Record_PropertyType>();
            }
        }

        public override bool ObjectoExistente()
        {
            if (base.ObjectoExistente())
            {
                DQ_Result_PropertyType result = FiltraResultSource();
                // An empty list counts as absent, so a freshly created grid reports no object.
                return result.DQ_QuantitativeResult.value != null && result.DQ_QuantitativeResult.value.Count != 0;
            }
            return false;
        }

        public override string ObtemPropertyPath()
        {
            return "value";
        }

        public override void Delete()
        {
            if (ObjectoExistente())
            {
                // Only a non-empty list is nulled; an empty one is left as it is, and
                // DeleteObjectIfEmpty still treats it as empty.
                FiltraResultSource().DQ_QuantitativeResult.value = null;
            }
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            Int32 invalidRows = 0;
            if (ObjectoExistente())
            {
                ObservableCollection<Record_PropertyType> propriedade = FiltraResultSource().DQ_QuantitativeResult.value;
                foreach (var aProperty in propriedade)
                {
                    // A row is invalid when it is null, has no Record, or its Record text is
                    // blank. For example, three rows with one null Record and one blank Record
                    // give 2, which returns MissingTextFields.
                    if (aProperty == null || aProperty.Record == null || String.IsNullOrWhiteSpace(aProperty.Record.ToString())) invalidRows++;
                }
            }
            if (invalidRows == 0) return base.Valida();
            else if (invalidRows == 1) return ValidationStrings.MissingTextField;
            else return ValidationStrings.MissingTextFields;
        }

        #region IGrelhaModel Members

        public object Adiciona()
        {
            // PermiteAdicionar always returns true here, so a row is always appended. The list
            // must already exist from CriaObjecto.
            if (!PermiteAdicionar()) return null;
            else
            {
                Record_PropertyType recordProperty = new Record_PropertyType();
                FiltraResultSource().DQ_QuantitativeResult.value.Add(recordProperty);
                return recordProperty;
            }
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            // The handler is attached to the current list. If Delete later nulls the list or
            // CriaObjecto replaces it, the handler stays on the old instance.
            FiltraResultSource().DQ_QuantitativeResult.value.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // Returns 0 both when the list is null and when it is empty.
            if (ObjectoExistente()) return FiltraResultSource().DQ_QuantitativeResult.value.Count;
            else return 0;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            // Only the value column maps to a binding path; any other column name gives
            // String.Empty.
            switch (nomeColuna)
            {
                case "value":
                    return "Record";
                default:
                    return String.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
            if (ObjectoExistente())
            {
                // Rows are removed by reference; an item of another type becomes null through the
                // cast.
                FiltraResultSource().DQ_QuantitativeResult.value.Remove(itemRemover as Record_PropertyType);
            }
        }

        #endregion
    }
}
