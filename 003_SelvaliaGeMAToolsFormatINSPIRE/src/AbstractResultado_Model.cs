/*
 * Base for models that edit the result part of a data-quality element. It holds the element and
 * the XML objects it was given, and builds the element and its result list on demand. Lookup,
 * context, property path and deletion are left to derived classes.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public abstract class AbstractResultado_Model : IModel
    {
        #region Dados

        /// <summary>
        /// The quality element every model edits in place; models built over the same element see
        /// each other's changes.
        /// </summary>
        protected readonly DQ_Element_PropertyType contextoBase;
        protected readonly IObjectosXML objectosXML;

        #endregion Dados

        #region Construtor

        public AbstractResultado_Model(IObjectosXML objectosXML, DQ_Element_PropertyType contextoBase)
        {
            this.objectosXML = objectosXML;
            this.contextoBase = contextoBase;
        }

        #endregion Construtor

        #region IModel

        public IObjectosXML ObjectosXML
        {
            get { return objectosXML; }
        }

        public virtual void CriaObjecto()
        {
            // Creation of a missing element is delegated to TipoRelatorio_Model; the result-list
            // check below needs that call to have set AbstractDQ_Element.
            if (contextoBase.AbstractDQ_Element == null)
            {
                new TipoRelatorio_Model(ObjectosXML, contextoBase).CriaObjecto();
            }
            if (contextoBase.AbstractDQ_Element.result == null)
            {
                contextoBase.AbstractDQ_Element.result = new System.Collections.ObjectModel.ObservableCollection<DQ_Result_PropertyType>();
            }
        }

        /// <summary>
        /// Any exception while reading the element is reported as absent instead of propagating.
        /// </summary>
        public virtual bool ObjectoExistente()
        {
            try
            {
                return contextoBase.AbstractDQ_Element != null
                    && contextoBase.AbstractDQ_Element.result != null
                    && contextoBase.AbstractDQ_Element.result.Count != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// An empty string means no validation error; derived models return their own message first
        /// and fall back to this.
        /// </summary>
        public virtual string Valida()
        {
            return string.Empty;
        }

        #endregion IModel

        public abstract object ObtemContexto();

        public abstract string ObtemPropertyPath();

        protected abstract DQ_Result_PropertyType FiltraResultSource();

        protected abstract void DeleteObjectIfEmpty();

        public abstract void Delete();
    }
}
