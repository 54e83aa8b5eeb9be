/*
 * Edits the file name of a metadata record's thumbnail: the fileName of the first graphicOverview
 * entry in the identification. ObjectoExistente checks each level of that chain. ObtemContexto
 * returns the fileName holder, or null while the chain is incomplete. CriaObjecto builds the
 * missing levels in order and uses that null to decide whether to add the holder. AtribuiValor
 * writes through ObtemContexto. Valida requires a non-blank, absolute URI. Entries after the first
 * are never read or changed.
 */
using System;
using System.Text;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using System.Windows;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class ThumbnailModel : IPreenchimentoModel
    {
        #region IModel
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML 
        {
            get { return _objectosXML; }
        }
        public MD_Metadata_Type _MD_Metadata
        {
            get { return _objectosXML.Metadados as MD_Metadata_Type; }
        }
        #endregion

        #region Contrutor
        public ThumbnailModel(IObjectosXML objectosXML) 
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region IPreenchimentoModel Membros

        public object ObtemContexto() 
        {
            // Returns null when any link in the chain is missing. CriaObjecto and AtribuiValor
            // both depend on that null instead of getting an exception.
            return ObjectoExistente() ? _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic.fileName : null;
        }
        public string ObtemPropertyPath() 
        {
            return "CharacterString"; 
        }

        public bool ObjectoExistente()
        {
            return 
                _MD_Metadata != null  && 
                _MD_Metadata.HasIdentification() && 
                _MD_Metadata.Obtem_Identification().graphicOverview != null &&
                _MD_Metadata.Obtem_Identification().graphicOverview.Count>0 &&
                _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic != null &&
                _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic.fileName != null;
        }

        /// <summary>
        /// Each level is created only if it is missing, from the collection down to fileName.
        /// Existing entries and text are kept, and the steps must run in this order because each
        /// one indexes into the one before it.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();

            if (_MD_Metadata.Obtem_Identification().graphicOverview == null) 
            {
                _MD_Metadata.Obtem_Identification().graphicOverview = new System.Collections.ObjectModel.ObservableCollection<MD_BrowseGraphic_PropertyType>();
            }
            if (_MD_Metadata.Obtem_Identification().graphicOverview.Count == 0)
            {
                _MD_Metadata.Obtem_Identification().graphicOverview.Add(new MD_BrowseGraphic_PropertyType());
            }
            if (_MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic == null)
            {
                _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic = new MD_BrowseGraphic_Type();
            }
            if (ObtemContexto() == null)
            {
                _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic.fileName = new CharacterString_PropertyType();
            }
        }
        /// <summary>
        /// When fileName is missing, the cast yields null and the write throws. The exception is
        /// caught and the method returns false.
        /// </summary>
        public bool AtribuiValor(string valorAtribuir)
        {
            try
            {
                (ObtemContexto() as CharacterString_PropertyType).CharacterString = valorAtribuir;
                return true;
            }
            catch 
            {
                return false;
            }
        }
        public void Delete()
        {
            try
            {
                _MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic.fileName = null;
            }
            catch { }
        }

        /// <summary>
        /// Reads graphicOverview[0] directly, so it expects the chain built by CriaObjecto.
        /// </summary>
        public string Valida()
        {
            return Valida(_MD_Metadata.Obtem_Identification().graphicOverview[0].MD_BrowseGraphic.fileName.CharacterString);
        }
        /// <summary>
        /// Blank text gives MissingTextField. Otherwise the text must be a well-formed absolute
        /// URI: a bare name like thumb.png fails and is inserted into the MalformedURIFormat
        /// message, while a URI with a scheme returns an empty string.
        /// </summary>
        private static string Valida(string valorValidar)
        {
            if (string.IsNullOrWhiteSpace(valorValidar))
            {
                return ValidationStrings.MissingTextField;
            }
            else if (!Uri.IsWellFormedUriString(valorValidar, UriKind.Absolute))
            {
                return new StringBuilder().AppendFormat(ValidationStrings.MalformedURIFormat, valorValidar).ToString();
            }


            return string.Empty;
        }
        #endregion
    }
}
