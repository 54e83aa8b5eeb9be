/*
 * Keeps the list of free-text credit entries inside the identification part of an INSPIRE metadata
 * record and exposes it for editing as rows of a grid. Every call goes through the metadata object
 * held by the shared IObjectosXML. CriaObjecto must run before Adiciona, ObtemCollectionChanged,
 * ObtemNumeroElementos or Remove, because only CriaObjecto makes sure the credit collection
 * exists. Valida reports blank entries, and Delete empties the list but keeps the collection
 * object.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class CreditosModel : IGrelhaModel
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
        public CreditosModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region IGrelhaModel Membros

        /// <summary>
        /// Appends an entry with empty text and returns it so the grid can show the new row. The
        /// empty text counts as a blank until the user fills it in.
        /// </summary>
        public object Adiciona()
        {
            if (!PermiteAdicionar()) return null;

            var itemAdicionar = new CharacterString_PropertyType() { CharacterString = string.Empty };
            _MD_Metadata.Obtem_Identification().credit.Add(itemAdicionar);
            return itemAdicionar;
        }
        /// <summary>
        /// Builds the identification first and then the collection, which cannot exist without it.
        /// A credit list that already exists is left as it is.
        /// </summary>
        public void CriaObjecto()
        {
            _MD_Metadata.Cria_Identification();
            if (_MD_Metadata.Obtem_Identification().credit == null) 
            {
                _MD_Metadata.Obtem_Identification().credit = new ObservableCollection<CharacterString_PropertyType>();
            }
        }

        /// <summary>
        /// An empty collection counts as not existing, so after Delete this returns false even
        /// though credit is not null.
        /// </summary>
        public bool ObjectoExistente()
        {
            return _MD_Metadata != null && _MD_Metadata.Obtem_Identification() != null && _MD_Metadata.Obtem_Identification().credit != null && _MD_Metadata.Obtem_Identification().credit.Count > 0;
        }

        public object ObtemContexto()
        {
            return _MD_Metadata.Obtem_Identification();
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            _MD_Metadata.Obtem_Identification().credit.CollectionChanged += trataCollectionChanged;
        }
        public int ObtemNumeroElementos()
        {
            return _MD_Metadata.Obtem_Identification().credit.Count;
        }
        public void Remove(object itemRemover)
        {
            _MD_Metadata.Obtem_Identification().credit.Remove(itemRemover as CharacterString_PropertyType);
        }
        public string ObtemPropertyPath() 
        {
            return "credit"; 
        }
        /// <summary>
        /// Counts the entries that are blank or whitespace only and chooses the message from that
        /// count. For example, the entries "a", "" and " " give a count of 2, so the plural message
        /// is returned. A count of 0, or no credits at all, gives an empty string.
        /// </summary>
        public string Valida()
        {
            var numeroMensagensNecessariaCorrigir = 0;

            if (ObjectoExistente())
            {
                foreach (var credito in _MD_Metadata.Obtem_Identification().credit)
                {
                    if (string.IsNullOrWhiteSpace(credito.CharacterString)) numeroMensagensNecessariaCorrigir++;
                }
            }

            if (numeroMensagensNecessariaCorrigir == 0) return string.Empty;
            if (numeroMensagensNecessariaCorrigir == 1) return ValidationStrings.MissingTextField;

            return ValidationStrings.MissingTextFields;
        }

        /// <summary>
        /// Clears the entries but keeps the same collection instance, so any handler added through
        /// ObtemCollectionChanged stays subscribed.
        /// </summary>
        public void Delete()
        {
            if (ObjectoExistente())
            {
                _MD_Metadata.Obtem_Identification().credit.Clear();
            }
        }

        /// <summary>
        /// Maps the grid column header "Crédito" to the property bound inside each entry. Any other
        /// header gets an empty path.
        /// </summary>
        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "Crédito":
                    return "CharacterString";
                default:
                    return string.Empty;
            }
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        #endregion
    }
}
