/*
 * Binds the metadata date stamp to a date control. The Date_PropertyType node is the context and
 * "Date" is the bound property. CriaObjecto creates the node with an empty string, and Valida
 * reports a blank date; Delete, and Remove for any item, drop the whole stamp.
 */
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using System;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class DataMetadados_Model : IEscolhaDataModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }
        public MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as MD_Metadata_Type; } }

        public DataMetadados_Model(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        #region ImodelMethods
        public object ObtemContexto()
        {
            return _MD_Metadata.dateStamp;
        }

        public string ObtemPropertyPath()
        {
            return "Date";
        }

        public bool ObjectoExistente()
        {
            // A null metadata object throws inside the try, and that counts as absent.
            try
            {
                return _MD_Metadata.dateStamp != null;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            if (_MD_Metadata.dateStamp == null)
            {
                _MD_Metadata.dateStamp = new Date_PropertyType();
            }
            if (_MD_Metadata.dateStamp.Date == null)
            {
                // An empty string, not null, gives the binding a value while still making Valida
                // report the date as missing.
                _MD_Metadata.dateStamp.Date = string.Empty;
            }
        }

        public string Valida()
        {
            // An absent stamp passes, and a blank or whitespace date gives MissingDate.
            if (ObjectoExistente() && string.IsNullOrWhiteSpace((string)_MD_Metadata.dateStamp.Date))
            {
                return ValidationStrings.MissingDate;
            }
            else
                return string.Empty;
        }

        #endregion
        #region IElementoSimplesModel
        public object Adiciona()
        {
            return null;
        }

        public void Remove(object itemRemover)
        {
            // The item argument is ignored, and the whole date stamp is removed.
            Delete();
        }

        public object FiltraBindingSource()
        {
            // Returns null when there is no stamp, so the control has nothing to bind to.
            if (ObjectoExistente())
                return ObtemContexto();
            else
                return null;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Date is cleared before the node is detached, so any other reference to the node
                // also sees no date.
                _MD_Metadata.dateStamp.Date = null;
                _MD_Metadata.dateStamp = null;
            }
        }
        public bool AtribuiValor(string valorAtribuir)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
