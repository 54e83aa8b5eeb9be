/*
 * Exposes the process steps of a data-quality lineage as an editable grid of rows. CriaObjecto
 * makes sure DQ_DataQuality → lineage → LI_Lineage → processStep exists as an
 * ObservableCollection; Adiciona, Remove and Delete then change that collection directly, and
 * ObtemCollectionChanged lets the view subscribe to those changes. ObtemPropertyPath maps each
 * grid column name to a binding path relative to one LI_ProcessStep_PropertyType row. An empty
 * collection counts as not existing, so Valida, Delete and Remove do nothing until at least one
 * step has been added.
 */
using System;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class Historico_EtapaProcesso_Model : IGrelhaModel
    {
        private readonly DQ_DataQuality_PropertyType contextoBase;
        private readonly IObjectosXML objectosXML;

        public Historico_EtapaProcesso_Model(IObjectosXML objectosXML, DQ_DataQuality_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        public IObjectosXML ObjectosXML { get { return this.objectosXML; } }

        public void CriaObjecto()
        {
            if (contextoBase.DQ_DataQuality == null)
            {
                contextoBase.DQ_DataQuality = new DQ_DataQuality_Type();
            }

            if (contextoBase.DQ_DataQuality.lineage == null)
            {
                contextoBase.DQ_DataQuality.lineage = new LI_Lineage_PropertyType() { LI_Lineage = new LI_Lineage_Type() };
            }

            if (contextoBase.DQ_DataQuality.lineage.LI_Lineage.processStep == null)
            {
                contextoBase.DQ_DataQuality.lineage.LI_Lineage.processStep = new ObservableCollection<LI_ProcessStep_PropertyType>();
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                return contextoBase.DQ_DataQuality != null &&
                    contextoBase.DQ_DataQuality.lineage != null &&
                    contextoBase.DQ_DataQuality.lineage.LI_Lineage.processStep != null &&
                    contextoBase.DQ_DataQuality.lineage.LI_Lineage.processStep.Count != 0;
            }
            catch
            {
                return false;
            }
        }

        public object ObtemContexto()
        {
            // Returns the LI_Lineage rather than the collection, so the grid binds to it through
            // the "processStep" path; it throws if DQ_DataQuality or lineage is null.
            return contextoBase.DQ_DataQuality.lineage.LI_Lineage;
        }

        public string ObtemPropertyPath()
        {
            return "processStep";
        }

        public string Valida()
        {
            int erros = 0;
            if (ObjectoExistente())
            {
                foreach (LI_ProcessStep_PropertyType item in (ObtemContexto() as LI_Lineage_Type).processStep)
                {
                    // Assumes every row has a non-null LI_ProcessStep and description, as Adiciona
                    // creates them; a row loaded without one would throw here.
                    if (string.IsNullOrWhiteSpace(item.LI_ProcessStep.description.CharacterString))
                    {
                        erros++;
                    }
                }
            }
            // The message picks its form from the count: with three steps of which two have blank
            // descriptions, erros is 2 and the plural MissingTextFields is returned.
            if (erros == 0) return string.Empty;
            else if (erros == 1) return ValidationStrings.MissingTextField;
            else return ValidationStrings.MissingTextFields;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                (ObtemContexto() as LI_Lineage_Type).processStep.Clear();
                (ObtemContexto() as LI_Lineage_Type).processStep=null;
            }
        }

        /// <summary>
        /// CriaObjecto must already have run, otherwise ObtemContexto throws. The new row is
        /// appended, which raises CollectionChanged, and is also returned so the caller can select
        /// it.
        /// </summary>
        public object Adiciona()
        {
            if (!PermiteAdicionar()) return null;

            LI_ProcessStep_PropertyType novo = new LI_ProcessStep_PropertyType()
            {
                LI_ProcessStep = new LI_ProcessStep_Type()
                {
                    description = new CharacterString_PropertyType()
                    {
                        CharacterString = string.Empty
                    },
                    dateTime = new DateTime_PropertyType()
                    {
                        DateTimeSpecified = true,
                        DateTime = DateTime.Now.Date
                    },
                    rationale = new CharacterString_PropertyType()
                    {
                        CharacterString = string.Empty
                    }
                }
            
            };
            (ObtemContexto() as LI_Lineage_Type).processStep.Add(novo);

            return novo;
        }

        /// <summary>
        /// Attaches to the collection instance present now; after Delete sets processStep to null
        /// and CriaObjecto creates a new one, the handler must be attached again.
        /// </summary>
        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            (ObtemContexto() as LI_Lineage_Type).processStep.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            // The checks go in this order because ObtemContexto itself would throw on a missing
            // DQ_DataQuality or lineage.
            if (contextoBase.DQ_DataQuality == null ||
                contextoBase.DQ_DataQuality.lineage == null ||
                ObtemContexto() == null ||
                (ObtemContexto() as LI_Lineage_Type).processStep == null)
                return 0;
            return (ObtemContexto() as LI_Lineage_Type).processStep.Count;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "description": return "LI_ProcessStep.description.CharacterString";
                // The column key is the lowercase "datetime", while the bound property is the
                // DateTimeString form of dateTime.
                case "datetime": return "LI_ProcessStep.dateTime.DateTimeString";
                case "rationale": return "LI_ProcessStep.rationale.CharacterString";
                // Unknown column names get an empty path instead of an exception.
                default: return string.Empty;
            }
        }

        public void Remove(object itemRemover)
        {
            if (ObjectoExistente())
            {
                (ObtemContexto() as LI_Lineage_Type).processStep.Remove(itemRemover as LI_ProcessStep_PropertyType);
            }
        }
    }
}
