using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;

namespace Selvalia.GeMA.Tools.Provider.CSW
{
    public class FonteMetadados_CSW: IFonteMetadados
    {
        #region Atributos
        private IFabrica_FormatoMetadados _fabricaFormatoMetadados = null;
        private Autenticacao _Autenticacao = null;
        private string _caminhoFonteMetadados = null;
        #endregion

        #region Propriedades

        public IFabrica_FormatoMetadados FabricaFormatoMetadados
        {
            get { return _fabricaFormatoMetadados; }
            set { _fabricaFormatoMetadados = value; }
        }
       
        public TipoLocalizacaoFicheiro TipoFonte
        {
            // Always reports a remote source, whatever the address; callers can use this to tell
            // it apart from local file sources.
            get { return TipoLocalizacaoFicheiro.remoto; }
        }
       
        public Autenticacao Autenticacao
        {
            get { return _Autenticacao; }
            set { _Autenticacao = value; }
        }
        public string CaminhoFonteMetadados
        {
            get {return _caminhoFonteMetadados;}
        }
        public bool PermitePesquisar
        {
            // Searching is the only operation this source offers; containers, adding and approving
            // metadata are always refused.
            get { return true; }
        }
        public bool PermiteObterContentores
        {
            get { return false; }
        }
        public bool PermiteAdicionarMetadados
        {
            get { return false; }
        }
        public bool PermiteAprovarMetadados
        {
            get { return false;}
        }
        
       #endregion

        #region Costrutor
        /// <summary>
        /// Neither argument is checked, so a null factory or address is stored as given. The
        /// address can only be set here, while the factory and credentials can be replaced later.
        /// </summary>
        public FonteMetadados_CSW(IFabrica_FormatoMetadados fabricaFormatoMetadados, string caminhoFonteMetadados)
        {
            _fabricaFormatoMetadados = fabricaFormatoMetadados;
            _caminhoFonteMetadados = caminhoFonteMetadados;
         }
        #endregion

    }
}
