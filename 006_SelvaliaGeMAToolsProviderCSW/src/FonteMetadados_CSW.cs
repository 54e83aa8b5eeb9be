/*
 * A metadata source backed by a remote catalogue server. It holds the format factory and catalogue
 * path given to its constructor, plus an authentication object that callers set afterwards. Its
 * flags report that searching is allowed and that containers, adding metadata and approval are
 * not. To match those flags, the parameterless container query returns an empty collection, and
 * most of the other file, upload and approval operations throw NotSupportedException.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Generic;

namespace Selvalia.GeMA.Tools.Provider.CSW
{
    public class FonteMetadados_CSW: IFonteMetadados
    {
        #region Atributos
        /// <summary>
        /// Set by the constructor and replaceable through FabricaFormatoMetadados, so a caller can
        /// swap the format factory after construction.
        /// </summary>
        private IFabrica_FormatoMetadados _fabricaFormatoMetadados = null;
        /// <summary>
        /// Starts null, and only the Autenticacao setter changes it; the constructor takes no
        /// credentials.
        /// </summary>
        private Autenticacao _Autenticacao = null;
        /// <summary>
        /// Has no setter, so the catalogue path stays whatever the constructor received, including
        /// null.
        /// </summary>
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
            // A fixed value, so every instance reports a remote server whatever path it was built
            // with.
            get { return TipoLocalizacaoFicheiro.ServidorRemoto; }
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
        /// <summary>
        /// Searching is the only capability reported as true. Callers that check these flags first
        /// avoid the operations below that throw NotSupportedException.
        /// </summary>
        public bool PermitePesquisar
        {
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
        public bool UtilizadorPodeAprovarRejeitar
        {
            get { return false; }
        }
        
       #endregion

        #region Costrutor
        /// <summary>
        /// Neither argument is checked. A null factory or path is stored as given and returned
        /// later by the properties, and authentication must be assigned separately.
        /// </summary>
        public FonteMetadados_CSW(IFabrica_FormatoMetadados fabricaFormatoMetadados, string caminhoFonteMetadados)
        {
            _fabricaFormatoMetadados = fabricaFormatoMetadados;
            _caminhoFonteMetadados = caminhoFonteMetadados;
         }
        #endregion

        /// <summary>
        /// Um catálogo não tem contentores: a árvore mostra a fonte sem filhos.
        /// </summary>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            // A new empty collection is built on each call, so a caller that adds to it changes
            // nothing kept by this source.
            return new ObservableCollection<ContentorMetadados>();
        }

        #region Operações que um catálogo não permite
        // Os registos de uma pesquisa já chegam com o documento (009): nada mais se obtém,
        // cria, grava ou aprova no catálogo.

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados)
        {
            // Unlike the parameterless overload, which answers with an empty collection, asking
            // for the children of any path throws, so nothing below the source can be listed.
            throw new NotSupportedException();
        }
        public FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename)
        {
            throw new NotSupportedException();
        }
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados(string caminhoContentorMetadados)
        {
            throw new NotSupportedException();
        }
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados(string caminhoContentorMetadados)
        {
            throw new NotSupportedException();
        }
        public string Obtem_ConteudoFicheiroMetadados(FicheiroMetadados metadataFile)
        {
            throw new NotSupportedException();
        }
        public DateTime Obtem_DataModificacaoFicheiro(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public ApprovalState Obtem_EstadoAprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public void SubmeteAlteracoes_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// The handlers are never invoked, because the call throws before any file or stream is
        /// read.
        /// </summary>
        public void UploadMetadataFiles(string containerPath, string[] filenames, Stream[] fileContentStreams, Action<string[]> fileExistsHandler, Action<int, bool> progressHandler)
        {
            throw new NotSupportedException();
        }
        public string Submete_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public void Cancela_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public void Aprova(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public void Reprova(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        public void Elimina(FicheiroMetadados ficheiroMetadados)
        {
        }
        public void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        #endregion

    }
}
