/*
 * Edits the date-and-time list of a data-quality element as a grid limited to one row. CriaObjecto
 * prepares the list, Adiciona adds a row stamped with today's date, and ObtemCollectionChanged
 * lets the grid follow later changes to that list. Valida requires the first row to carry a
 * specified date and non-blank text, and Delete drops the whole list.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class RelatorioDataHora_Model : AbstractRelatorio_Model, IGrelhaModel
    {
        #region Construtor

        public RelatorioDataHora_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
            : base(objectosXML, contextoBase)
        {
        }

        #endregion Construtor

        #region IModel Members

        public override void CriaObjecto()
        {
            base.CriaObjecto();
            // An empty list is replaced as well as a missing one, so a handler added through
            // ObtemCollectionChanged before this call stays on the old instance; subscribe
            // afterwards.
            if (contextoBase.AbstractDQ_Element.dateTime == null || contextoBase.AbstractDQ_Element.dateTime.Count == 0)
            {
                contextoBase.AbstractDQ_Element.dateTime = new ObservableCollection<DateTime_PropertyType>();
            }
        }

        public override bool ObjectoExistente()
        {
            return
                base.ObjectoExistente()
                && contextoBase.AbstractDQ_Element.dateTime != null
                && contextoBase.AbstractDQ_Element.dateTime.Count != 0;
        }

        public override string ObtemPropertyPath()
        {
            return "AbstractDQ_Element.dateTime";
        }

        public override void Delete()
        {
            // Uses the base check rather than this class's own, so the list is set to null even
            // when it holds no rows.
            if (base.ObjectoExistente())
            {
                contextoBase.AbstractDQ_Element.dateTime = null;
            }
        }

        public override string Valida()
        {
            // Only the first row is checked, which is the only row PermiteAdicionar allows.
            if (ObjectoExistente()
                && (!contextoBase.AbstractDQ_Element.dateTime[0].DateTimeSpecified ||
                string.IsNullOrWhiteSpace(contextoBase.AbstractDQ_Element.dateTime[0].DateTimeString))
            )
            {
                return ValidationStrings.MissingDateAndTime;
            }
            return base.Valida();
        }

        #endregion IModel Members

        #region IGrelhaModel

        public object Adiciona()
        {
            if (!PermiteAdicionar())
                return null;

            // DateTime.Now.Date keeps the local date with the time at midnight; the list must
            // already exist, so CriaObjecto has to run first.
            DateTime_PropertyType newitem = new DateTime_PropertyType() { DateTimeSpecified = true, DateTime = DateTime.Now.Date };
            contextoBase.AbstractDQ_Element.dateTime.Add(newitem);
            return newitem;
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            contextoBase.AbstractDQ_Element.dateTime.CollectionChanged += trataCollectionChanged;
        }

        public int ObtemNumeroElementos()
        {
            if (ObjectoExistente())
                return contextoBase.AbstractDQ_Element.dateTime.Count;
            return 0;
        }

        public bool PermiteAdicionar()
        {
            // Caps the grid at one row: with 0 rows adding is allowed, with 1 it is refused and
            // Adiciona returns null.
            return ObtemNumeroElementos() < 1;
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                // Maps the grid's "datetime" column to the row's text form; any other column name
                // yields an empty path.
                case "datetime": return "DateTimeString";
            }
            return string.Empty;
        }

        public void Remove(object itemRemover)
        {
            if (ObjectoExistente())
            {
                // An argument that is not a DateTime_PropertyType is turned into null by the cast
                // before removal.
                contextoBase.AbstractDQ_Element.dateTime.Remove(itemRemover as DateTime_PropertyType);
            }
        }

        #endregion IGrelhaModel
    }
}
