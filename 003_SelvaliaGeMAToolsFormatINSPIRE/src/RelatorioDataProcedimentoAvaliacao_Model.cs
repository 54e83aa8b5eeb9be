/*
 * Edits the date of the evaluation-procedure citation of a data-quality element, treating the
 * first entry of the citation's date list as the value. CriaObjecto builds the citation chain down
 * to an empty date list. Adiciona appends an entry with an empty date and a "creation" date type,
 * and AtribuiValor then writes the text into the first entry.
 * RelatorioTipoDataProcedimentoAvaliacao_Model delegates to this class to edit that entry's date
 * type. RelatorioTituloProcedimentoAvaliacao_Model shares the citation, which is why Remove drops
 * it only when neither title nor dates are left.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioDataProcedimentoAvaliacao_Model : AbstractRelatorio_Model, IEscolhaDataModel
    {
        #region Construtor

        public RelatorioDataProcedimentoAvaliacao_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            if (contextoBase.AbstractDQ_Element.evaluationProcedure == null)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure = new CI_Citation_PropertyType();
            }
            if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation == null)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation = new CI_Citation_Type();
            }
            // Existing levels are kept; only a missing or empty date list is replaced, so dates
            // already entered survive repeated calls.
            if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date == null
                || contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.Count == 0)
            {
                contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date
                    = new ObservableCollection<CI_Date_PropertyType>();
            }
        }

        public override bool ObjectoExistente()
        {
            return
                base.ObjectoExistente()
                && contextoBase.AbstractDQ_Element.evaluationProcedure != null
                && contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation != null
                && contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date_First != null;
        }

        public override object ObtemContexto()
        {
            // Requires at least one date entry; the path from ObtemPropertyPath is resolved
            // against this entry.
            return contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date[0];
        }

        public override string ObtemPropertyPath()
        {
            return "CI_Date.date.Date";
        }

        public override void Delete()
        {
            // Deleting means removing the first date entry, with the same citation clean-up that
            // Remove performs.
            Remove(null);
        }

        public override string Valida()
        {
            // The cast expects Date to hold a string; Adiciona starts it as an empty string, which
            // fails this check until a value is assigned.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace((string)contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date[0].CI_Date.date.Date))
            {
                return ValidationStrings.MissingDate;
            }
            return base.Valida();
        }

        #endregion IModel Members

        #region IEscolhaDataModel Members

        public object Adiciona()
        {
            // The date type starts as "creation" from the shared code list, so
            // RelatorioTipoDataProcedimentoAvaliacao_Model has a code to validate; the date list
            // must already exist.
            CI_Date_PropertyType newitem = new CI_Date_PropertyType()
            {
                CI_Date = new CI_Date_Type()
                {
                    date = new Date_PropertyType() { Date = string.Empty },
                    dateType = new CI_DateTypeCode_PropertyType()
                    {
                        CI_DateTypeCode = new CodeListValue_Type()
                        {
                            codeList = RelatorioTipoDataProcedimentoAvaliacao_Model.CI_DateTypeCodeList,
                            codeListValue = "creation"
                        }
                    }
                }
            };
            contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.Add(newitem);
            return newitem;
        }

        public void Remove(object itemRemover)
        {
            if (ObjectoExistente())
            {
                // A null argument removes the first entry; this is how Delete and
                // RelatorioTipoDataProcedimentoAvaliacao_Model.Delete clear the date.
                if (itemRemover != null)
                    contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.Remove(itemRemover as CI_Date_PropertyType);
                else
                    contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.RemoveAt(0);

                // The citation is dropped only when it has neither a title nor any dates, so a
                // title set through RelatorioTituloProcedimentoAvaliacao_Model keeps it alive.
                if (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.title == null
                    && (contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date == null
                        || contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date.Count == 0)
                    )
                {
                    contextoBase.AbstractDQ_Element.evaluationProcedure = null;
                }
            }
        }

        public object FiltraBindingSource()
        {
            // Returns null rather than throwing when no date entry exists, which AtribuiValor uses
            // to report failure.
            if (ObjectoExistente())
                return contextoBase.AbstractDQ_Element.evaluationProcedure.CI_Citation.date[0];
            return null;
        }

        /// <summary>
        /// Writes into the first date. Returns false when there is none, so Adiciona must run
        /// first.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            var data = FiltraBindingSource() as CI_Date_PropertyType;
            if (data == null)
                return false;
            data.CI_Date.date.Date = valorAtribuir;
            return true;
        }

        #endregion IEscolhaDataModel Members
    }
}
