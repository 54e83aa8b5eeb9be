/*
 * Edits the metadata's list of reference systems, referenceSystemInfo, as a grid whose rows each
 * carry an RS_Identifier with a code and a code space. The metadata is read from
 * IObjectosXML.Metadados on every access. CriaObjecto must create the list before Adiciona,
 * Remove, ObtemCollectionChanged or ObtemNumeroElementos are called, because none of them checks
 * for null. New rows start with code space EPSG and an empty code, which AtribuiValorCodigo and
 * AtribuiValorEspacoNomes fill in. Valida counts missing identifier parts across all rows and
 * reports one or several missing fields.
 */
using System.Collections.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Windows.Data;
using System.Collections.Specialized;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class SistemaReferenciaModel : ISistemaReferenciaModel
    {
        private readonly IObjectosXML _objectosXML;
        public IObjectosXML ObjectosXML { get { return _objectosXML; } }
        /// <summary>
        /// The as cast gives null when Metadados is not an MD_Metadata_Type.
        /// </summary>
        public GMD.MD_Metadata_Type _MD_Metadata { get { return _objectosXML.Metadados as GMD.MD_Metadata_Type; } }

        public SistemaReferenciaModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }

        public object ObtemContexto()
        {
            return _MD_Metadata;
        }

        public int ObtemNumeroElementos()
        {
            return _MD_Metadata.referenceSystemInfo.Count;
        }

        public string ObtemPropertyPath()
        {
            return "referenceSystemInfo";
        }

        public string ObtemPropertyPath(string nomeColuna)
        {
            switch (nomeColuna)
            {
                case "EspacoNomes": return "MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace.CharacterString";
                case "Codigo": return "MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code.CharacterString";
                // Binds the whole RS_Identifier object rather than one of its strings.
                case "EspacoNome_Codigo": return "MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier";
                default: return string.Empty;
            }
        }

        public bool ObjectoExistente()
        {
            try
            {
                // Any exception while reading is reported as absent, and an empty list counts as
                // absent too.
                return _MD_Metadata != null && _MD_Metadata.referenceSystemInfo != null && _MD_Metadata.referenceSystemInfo.Count != 0;
            }
            catch
            {
                return false;
            }
        }

        public void CriaObjecto()
        {
            // An existing list, even an empty one, is kept, so handlers on it stay attached.
            if (_MD_Metadata.referenceSystemInfo == null)
            {
                _MD_Metadata.referenceSystemInfo = new System.Collections.ObjectModel.ObservableCollection<GMD.MD_ReferenceSystem_PropertyType>();
            }
        }

        public object Adiciona()
        {
            // PermiteAdicionar returns true, so this path always builds a row.
            if (!PermiteAdicionar()) return null;
            // Every level down to code and codeSpace is created, so the setters and Valida can
            // read the chain. A fresh row fails Valida once, for its empty code, which gives
            // MissingTextField.
            GMD.MD_ReferenceSystem_PropertyType novoReferenceSystemInfo = new GMD.MD_ReferenceSystem_PropertyType
            {
                MD_ReferenceSystem = new GMD.MD_ReferenceSystem_Type
                {
                    referenceSystemIdentifier = new GMD.RS_Identifier_PropertyType
                    {
                        RS_Identifier = new GMD.RS_Identifier_Type
                        {
                             code = new GMX.Title_PropertyType { CharacterString = string.Empty },
                             codeSpace = new GCO.CharacterString_PropertyType { CharacterString = "EPSG" }
                        }
                    }
                }
            };
            _MD_Metadata.referenceSystemInfo.Add(novoReferenceSystemInfo);
            return novoReferenceSystemInfo;
        }

        public void Remove(object elementoRemover)
        {
            // An object of another type becomes null through the as cast and normally removes
            // nothing.
            _MD_Metadata.referenceSystemInfo.Remove(elementoRemover as GMD.MD_ReferenceSystem_PropertyType);
        }

        public void ObtemCollectionChanged(NotifyCollectionChangedEventHandler trataCollectionChanged)
        {
            _MD_Metadata.referenceSystemInfo.CollectionChanged += trataCollectionChanged;
        }

        public void Delete()
        {
            if (ObjectoExistente())
            {
                // Clear empties the same collection instead of replacing it, so CollectionChanged
                // subscribers keep listening and ObjectoExistente turns false.
                _MD_Metadata.referenceSystemInfo.Clear();
            }
        }

        public string Valida()
        {
            int errosIdentificacao = 0;
            if (ObjectoExistente())
            {
                foreach (GMD.MD_ReferenceSystem_PropertyType item in _MD_Metadata.referenceSystemInfo)
                {
                    // A row without its identifier chain counts as one error and is not examined
                    // further.
                    if (item == null || item.MD_ReferenceSystem == null || item.MD_ReferenceSystem.referenceSystemIdentifier == null || item.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier == null)
                    {
                        errosIdentificacao++;
                        continue;
                    }
                    // A missing code or codeSpace element counts as a missing field; rows built by
                    // Adiciona always have both.
                    if (item.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code == null || string.IsNullOrWhiteSpace(item.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code.CharacterString)) errosIdentificacao++;
                    if (item.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace == null || string.IsNullOrWhiteSpace(item.MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace.CharacterString)) errosIdentificacao++;
                }
            }
            // With no list, or no errors, the result is empty. For example, one fresh row plus one
            // row with both strings blank gives 1 + 2 = 3 errors and MissingTextFields.
            if (errosIdentificacao == 0) return string.Empty;
            if (errosIdentificacao == 1) return ValidationStrings.MissingTextField;
            return ValidationStrings.MissingTextFields;
        }

        public bool PermiteAdicionar()
        {
            return true;
        }

        public IValueConverter ObtemConversor()
        {
            return new SistemaReferenciaConverter();
        }

        public List<string> Obtem_ListaDescricaoCompletaSistemasCoordenadas()
        {
            // Delegates to SistemasCoordenadas for the full descriptions of the coordinate
            // systems.
            return SistemasCoordenadas.ObterDescricoesCompletas();
        }

        /// <summary>
        /// Assumes a row built like those from Adiciona; any other object, or a row lacking the
        /// code element, throws.
        /// </summary>
        public void AtribuiValorCodigo(object elementoSeleccionado, string valor)
        {
            (elementoSeleccionado as GMD.MD_ReferenceSystem_PropertyType).MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.code.CharacterString = valor;
        }

        /// <summary>
        /// Makes the same assumption for the codeSpace element.
        /// </summary>
        public void AtribuiValorEspacoNomes(object elementoSeleccionado, string valor)
        {
            (elementoSeleccionado as GMD.MD_ReferenceSystem_PropertyType).MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier.codeSpace.CharacterString = valor;
        }
    }
}
