/*
 * Reads and writes the resource type of a metadata record, held as the codeListValue of the
 * MD_ScopeCode in the first hierarchyLevel entry, for a selection control. The control takes its
 * choices from TipoRecursoConverter.tiposRecurso and binds the path "codeListValue" on the scope
 * code returned by ObtemContexto. CriaObjecto builds the first level and the scope code, and it
 * must run before ObtemContexto, AtribuiValor and Valida, which read that path without null
 * checks. Obtem_TipoRecurso and Preenchido_TipoRecurso instead read safely and use "desconhecido"
 * for anything missing. Valida accepts only four fixed values.
 */
using System;
using System.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Infrastructure;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    public class TipoRecursoModel : ISeleccaoModel
    {
        #region ISeleccaoModel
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

        #region Drops
        /// <summary>
        /// Stays null until the Converter property first creates it.
        /// </summary>
        private TipoRecursoConverter _converter;
        #endregion

        #region Construtor
        public TipoRecursoModel(IObjectosXML objectosXML)
        {
            _objectosXML = objectosXML;
        }
        #endregion

        #region ISeleccaoModel Membros

        /// <summary>
        /// Indexes hierarchyLevel[0] directly, so a record without levels throws here.
        /// </summary>
        public object ObtemContexto()
        {
            return _MD_Metadata.hierarchyLevel[0].MD_ScopeCode;
        }
        /// <summary>
        /// Offers the values of the converter's static tiposRecurso map, not its keys, as the
        /// choices.
        /// </summary>
        public object ObtemSource_Itens()
        {
            return TipoRecursoConverter.tiposRecurso.Values;
        }
        public string ObtemPropertyPath()
        {
            return "codeListValue";
        }
        /// <summary>
        /// Made on first use: the converter is a WPF type, and saving reads the resource type
        /// through this model without it.
        /// </summary>
        private TipoRecursoConverter Converter
        {
            get { return _converter ?? (_converter = new TipoRecursoConverter()); }
        }
        public object ObtemConversor()
        {
            return Converter;
        }

        /// <summary>
        /// Indica se o campo TipoRecurso está preenchido
        /// </summary>
        public bool Preenchido_TipoRecurso 
        {
            get
            {
                // Compares against the same sentinel that Obtem_TipoRecurso returns, so a stored
                // value that is literally "desconhecido" also reads as not filled.
                return Obtem_TipoRecurso() != "desconhecido" ;
            }
        }

        /// <summary>
        /// Obter o valor do campo TipoRecurso. 
        /// </summary>
        /// <returns>Valor da propriedade, caso não exista retorna "desconhecido"</returns>
        public string Obtem_TipoRecurso()
        {
            // Each check guards the next access, so missing metadata, a missing or empty level
            // list, a missing scope code or a null value all give the sentinel instead of an
            // exception.
            if (_MD_Metadata == null ||
                _MD_Metadata.hierarchyLevel == null ||
                _MD_Metadata.hierarchyLevel.Count() == 0 ||
                _MD_Metadata.hierarchyLevel[0].MD_ScopeCode == null ||
                _MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeListValue == null)
            { 
                return "desconhecido";
            }

            return _MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeListValue;
        }
        /// <summary>
        /// Cria metadados para a propriedade de forma a permitir que esta seja escrita
        /// </summary>
        public void CriaObjecto()
        {
            // Fills in only what is missing, level by level, so an existing scope code and its
            // value survive.
            if (_MD_Metadata.hierarchyLevel == null) 
            {
                // The new collection already contains one element, so the Count check that follows
                // is skipped in this case.
                _MD_Metadata.hierarchyLevel = new ObservableCollection<MD_ScopeCode_PropertyType>() { new MD_ScopeCode_PropertyType() };
            }
            if (_MD_Metadata.hierarchyLevel.Count == 0)
            {
                _MD_Metadata.hierarchyLevel.Add(new MD_ScopeCode_PropertyType());
            }
            if (_MD_Metadata.hierarchyLevel[0].MD_ScopeCode == null)
            {
                _MD_Metadata.hierarchyLevel[0].MD_ScopeCode = new CodeListValue_Type();
                //Inclui o codeList pois a base de dados SMNA ao descodificar tem de conhecer o codeList, ao ler cria novamente
                _MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeList = @"http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#MD_ScopeCode";
            }
        }
        /// <summary>
        /// Cria metadados para a propriedade de forma a permitir que esta seja escrita
        /// com um conteúdo predefinido
        /// </summary>
        /// <param name="tipoRecurso"></param>
        public void CriaObjecto(string tipoRecurso)
        {
            CriaObjecto();
            // Overwrites any value already stored, after making sure the path exists.
            _MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeListValue = tipoRecurso;
        }


        /// <summary>
        /// Also checks that hierarchyLevel[0] is not null, which covers a first entry that is null.
        /// </summary>
        public bool ObjectoExistente()
        {
            try
            {
                return
                    _MD_Metadata != null && 
                    _MD_Metadata.hierarchyLevel != null && 
                    _MD_Metadata.hierarchyLevel.Count > 0 && 
                    _MD_Metadata.hierarchyLevel[0] != null && 
                    _MD_Metadata.hierarchyLevel[0].MD_ScopeCode != null;
            }
            catch 
            {
                return false;
            }
        }
        /// <summary>
        /// Does not check the path; it expects CriaObjecto to have run.
        /// </summary>
        public void AtribuiValor(string valorAtribuir)
        {
            _MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeListValue = valorAtribuir;
        }
        /// <summary>
        /// Returns null, so the choices are shown without an item converter.
        /// </summary>
        public object ObtemSource_ItensValueConverter()
        {
            return null;
        }

        /// <summary>
        /// Always removes the scope code of the first level. Only when that level is the sole entry
        /// are the entry and the list removed too. With two levels, for example, the list keeps
        /// both entries and the first has a null scope code.
        /// </summary>
        public void Delete()
        {
            try
            {
                _MD_Metadata.hierarchyLevel[0].MD_ScopeCode = null;
                if (_MD_Metadata.hierarchyLevel.Count() == 1)
                {
                    _MD_Metadata.hierarchyLevel[0] = null;
                    _MD_Metadata.hierarchyLevel = null;
                }
            }
            catch { }
        }
        public string Valida()
        {
            return Valida(_MD_Metadata.hierarchyLevel[0].MD_ScopeCode.codeListValue);
        }
        /// <summary>
        /// Uses IsNullOrEmpty, so a value made only of spaces is not reported as missing. It goes
        /// on to the option check and is reported there as invalid.
        /// </summary>
        private string Valida(string valorValidar)
        {
            if (string.IsNullOrEmpty(valorValidar))
            {
                return "O elemento 'TipoRecurso' é de preenchimento obrigatório.";
            }
            else
            {
                return ValidaElemento_2_2_3(valorValidar);
            }
        }
        /// <summary>
        /// Accepts only these four exact, case-sensitive values. For example, "Dataset" returns "A
        /// opção 'Dataset' é inválida.".
        /// </summary>
        private string ValidaElemento_2_2_3(string textoVerificar)
        {
            switch (textoVerificar) 
            {
                case "dataset":
                case "datasetNonINSPIRECompliant":
                case "series":
                case "service":
                    return string.Empty;
                default:
                    return string.Format("A opção '{0}' é inválida.",textoVerificar);
            }
        }
        #endregion
    }
}
