/*
 * Holds a metadata source for files that live in temporary memory and have no backing store,
 * answering the IFonteMetadados contract. It can hand out a new FicheiroMetadados bound to itself,
 * report its source type and expose its format factory. It reports every capability flag as false.
 * Almost every other listing, reading, uploading or approval call throws NotSupportedException.
 */
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Selvalia.GeMA.Tools.Provider.Temporary
{
    public class FonteMetadados_MemoriaTemporaria : IFonteMetadados
    {
        /// <summary>
        /// Set by the constructor and replaceable through FabricaFormatoMetadados.
        /// </summary>
        private IFabrica_FormatoMetadados _fabricaFormatoMetadados = null;

        public IFabrica_FormatoMetadados FabricaFormatoMetadados
        {
            get { return _fabricaFormatoMetadados; }
            set { _fabricaFormatoMetadados = value; }
        }

        /// <summary>
        /// Constant, so callers can tell this source apart from other source types.
        /// </summary>
        public TipoLocalizacaoFicheiro TipoFonte { get { return TipoLocalizacaoFicheiro.MemoriaTemporaria; } }

        /// <summary>
        /// Both accessors throw, because this source has no credentials to read or set.
        /// </summary>
        public Autenticacao Autenticacao
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public string CaminhoFonteMetadados { get { return _caminhoFonteMetadados; } }

        /// <summary>
        /// This flag and the three below all return false, which matches the search, container, add
        /// and approval methods below that throw.
        /// </summary>
        public bool PermitePesquisar { get { return false; } }

        public bool PermiteObterContentores { get { return false; } }

        public bool PermiteAdicionarMetadados { get { return false; } }

        public bool PermiteAprovarMetadados { get { return false; } }

        private string _caminhoFonteMetadados = null;

        /// <summary>
        /// Neither overload can list containers.
        /// </summary>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            throw new NotSupportedException();
        }
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keeps the format factory for the files this source creates.
        /// </summary>
        public FonteMetadados_MemoriaTemporaria(IFabrica_FormatoMetadados fabricaFormatoMetadados, string caminhoFonteMetadados)
        {
            _fabricaFormatoMetadados = fabricaFormatoMetadados;
        }

        /// <summary>
        /// Joins the container path and the filename with a backslash, with no separator check. For
        /// example "C:\dados" and "x.xml" become "C:\dados\x.xml", and a null container path gives
        /// "\x.xml".
        /// </summary>
        public FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename)
        {
            return new FicheiroMetadados(this, caminhoContentorMetadados + @"\" + filename);
        }
        /// <summary>
        /// Listing files, reading content, reading dates, reading state and submitting changes all
        /// throw.
        /// </summary>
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
        /// Throws at once, so neither handler is ever invoked.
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
        /// <summary>
        /// Returns without acting, and is the only operation on an existing file here that does not
        /// throw.
        /// </summary>
        public void Elimina(FicheiroMetadados ficheiroMetadados)
        {
        }
        public void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Throws instead of answering false, unlike the Permite flags above.
        /// </summary>
        public bool UtilizadorPodeAprovarRejeitar
        {
            get { throw new NotSupportedException(); }
        }
    }
}
