/*
 * Edits the date list of the citation in the conformance result's specification, working almost
 * only with its first entry. CriaObjecto builds the specification, citation and date list as
 * needed. AtribuiValor writes the chosen date into date[0] and marks its type as publication.
 * Adiciona appends extra dates, which it marks as creation. Remove takes dates out of the list.
 * When a citation ends up with no title and no dates, the whole specification is dropped.
 * ResultadoConformidadeTipoData_Model uses this class to create, test and remove the same first
 * entry.
 */
using System;
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ResultadoConformidadeData_Model: AbstractResultadoConformidade_Model, IEscolhaDataModel
    {
        public ResultadoConformidadeData_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        :base(objectosXML, contextoBase)
        {}

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            DQ_Result_PropertyType result = FiltraResultSource();
            // Each level of the chain is created only when it is null, so existing citation data
            // is kept.
            if(result.DQ_ConformanceResult.specification == null) result.DQ_ConformanceResult.specification = new CI_Citation_PropertyType();
            if (result.DQ_ConformanceResult.specification.CI_Citation == null) result.DQ_ConformanceResult.specification.CI_Citation = new CI_Citation_Type();
            // A null or empty date list is replaced with a new empty ObservableCollection; an
            // existing list with entries stays in place.
            if (result.DQ_ConformanceResult.specification.CI_Citation.date == null || result.DQ_ConformanceResult.specification.CI_Citation.date.Count == 0) result.DQ_ConformanceResult.specification.CI_Citation.date = new ObservableCollection<CI_Date_PropertyType>();
        }

        public override bool ObjectoExistente()
        {
            if (base.ObjectoExistente())
            {
                DQ_Result_PropertyType result = FiltraResultSource();
                return result.DQ_ConformanceResult.specification != null && result.DQ_ConformanceResult.specification.CI_Citation != null && result.DQ_ConformanceResult.specification.CI_Citation.date_First != null;
            }
            return false;
        }
        public override object ObtemContexto()
        {
            // This assumes at least one date; CriaObjecto alone leaves the list empty, and
            // indexing it would then throw.
            return FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.date[0];
        }

        public override string ObtemPropertyPath()
        {
            return "CI_Date.date.Date";
        }

        public override void Delete()
        {
            // Passing null makes Remove drop the first date, which is the one this model binds to.
            Remove(null);
            DeleteObjectIfEmpty();
        }

        public override string Valida()
        {
            // The stored Date is cast to String, so an entry made by Adiciona, which holds
            // String.Empty, fails with MissingDate until a date is filled in.
            if (ObjectoExistente() && String.IsNullOrWhiteSpace((String)FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.date.Date))
            {
                return ValidationStrings.MissingDate;
            }
            else return base.Valida();
        }

        #region IEscolhaDataModel Members

        /// <summary>
        /// Adiciona does not create the specification or citation itself, so CriaObjecto must run
        /// first.
        /// </summary>
        public object Adiciona()
        {
            CI_Date_PropertyType cproperty = new CI_Date_PropertyType()
                {
                    CI_Date = new CI_Date_Type()
                    {
                        date = new Date_PropertyType()
                        {
                            Date = String.Empty
                        },
                        dateType = new CI_DateTypeCode_PropertyType()
                        {
                            CI_DateTypeCode = new CodeListValue_Type()
                            {
                                codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode",
                                codeListValue = "creation"
                            }
                        }
                    }
                };
            FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.date.Add(cproperty);
            return cproperty;
        }

        public void Remove(object itemRemover)
        {
            if (ObjectoExistente())
            {
                DQ_Result_PropertyType result = FiltraResultSource();
                if(itemRemover != null) result.DQ_ConformanceResult.specification.CI_Citation.date.Remove(itemRemover as CI_Date_PropertyType);
                else result.DQ_ConformanceResult.specification.CI_Citation.date.RemoveAt(0);
                if(result.DQ_ConformanceResult.specification.CI_Citation.title == null && (result.DQ_ConformanceResult.specification.CI_Citation.date == null || result.DQ_ConformanceResult.specification.CI_Citation.date.Count == 0))
                {
                    result.DQ_ConformanceResult.specification = null;
                }
            }
        }

        public object FiltraBindingSource()
        {
            // Returns null rather than throwing when there is no specification, citation or first
            // date.
            if (ObjectoExistente()) return FiltraResultSource().DQ_ConformanceResult.specification.CI_Citation.date[0];
            else return null;
        }
        #endregion


        #region IPreenchimentoModel Members

        public bool AtribuiValor(string valorAtribuir)
        {
            // The specification and citation are dereferenced without checks, so CriaObjecto must
            // have built them first.
            DQ_Result_PropertyType result = FiltraResultSource();
            if(result.DQ_ConformanceResult.specification.CI_Citation.date == null || result.DQ_ConformanceResult.specification.CI_Citation.date.Count == 0)
            {
                result.DQ_ConformanceResult.specification.CI_Citation.date = new ObservableCollection<CI_Date_PropertyType>();
                result.DQ_ConformanceResult.specification.CI_Citation.date.Add(new CI_Date_PropertyType());
                result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date = new CI_Date_Type();
                result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.date = new Date_PropertyType();
            }
            result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.date.Date = valorAtribuir;
            // The date type of date[0] is rebuilt on every call, which replaces any earlier code
            // with publication.
            result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.dateType = new CI_DateTypeCode_PropertyType();
            result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode = new CodeListValue_Type();
            result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode.codeList = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode";
            result.DQ_ConformanceResult.specification.CI_Citation.date[0].CI_Date.dateType.CI_DateTypeCode.codeListValue = "publication";
            return true;
        }


        #endregion
    }
}
