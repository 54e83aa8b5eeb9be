using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.GeoDB;
using Selvalia.GeMA.Tools.Generic;

namespace Selvalia.GeMA.Tools.Provider.GeoDB
{
    /// <summary>
    /// Metadata source backed by the geographic databases on one server. Each database is a
    /// container and each feature class's metadata XML is a file. Listing, reading and saving are
    /// supported; approval, upload and search members throw or report false.
    /// </summary>
    public class FonteMetadados_BaseDadosGeograficos : IFonteMetadados
    {
        private IFabrica_FormatoMetadados _fabricaFormatoMetadados;
        private string _caminhoFonteMetadados;
        private Autenticacao _autenticacao;

        public IFabrica_FormatoMetadados FabricaFormatoMetadados
        {
            get { return _fabricaFormatoMetadados; }
            set { _fabricaFormatoMetadados = value; }
        }

        public TipoLocalizacaoFicheiro TipoFonte
        {
            get { return TipoLocalizacaoFicheiro.BaseDadosGeograficos; }
        }

        public Autenticacao Autenticacao
        {
            get { return _autenticacao; }
            set { _autenticacao = value; }
        }

        /// <summary>
        /// This holds the server name given to the constructor. It is not a file path, and every
        /// database query connects to it.
        /// </summary>
        public string CaminhoFonteMetadados
        {
            get { return _caminhoFonteMetadados; }
        }

        public bool PermitePesquisar
        {
            get
            {
                return false;
            }
        }

        public bool PermiteObterContentores
        {
            get
            {
                return true;
            }
        }

        public bool PermiteAdicionarMetadados
        {
            get { return false; }
        }

        public bool PermiteAprovarMetadados
        {
            get
            {
                return false;
            }
        }
                
        ///////////////////////////////////////////////////////////////////////////////////
        // CONSTRUCTOR
        ///////////////////////////////////////////////////////////////////////////////////

        public FonteMetadados_BaseDadosGeograficos(IFabrica_FormatoMetadados fabricaFormatoMetadados, string caminhoFonteMetadados)
        {
            _fabricaFormatoMetadados = fabricaFormatoMetadados;
            _caminhoFonteMetadados = caminhoFonteMetadados;            
        }

        ///////////////////////////////////////////////////////////////////////////////////            
        // PESQUISA DE ARMAZENAS E DOS ELEMENTOS GUARDADOS NESTE
        ///////////////////////////////////////////////////////////////////////////////////

        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            try
            {
                // A new GeoDatabase_Metadados is built on each call, so a change to the server
                // takes effect on the next listing without any cached state.
                GeoDatabase_Metadados gdb_metadados = new GeoDatabase_Metadados(_caminhoFonteMetadados);
                
                ObservableCollection<ContentorMetadados> contentoresMetadados = new ObservableCollection<ContentorMetadados>();
                List<string> gdbs = gdb_metadados.ObterGeoDBs();
                
                foreach (string gdb in gdbs)
                {
                    // The container path is the database name itself, so the directory part of a
                    // file's path is the database name the reads and saves connect to.
                    contentoresMetadados.Add(new ContentorMetadados(gdb, gdb, this));
                }

                return contentoresMetadados;
            }
            catch (Exception ex)
            {
                // Errors are matched by substrings of the English server messages and rethrown as
                // Portuguese text. The original exception is not kept as the inner exception, so
                // its stack trace is lost.
                if (ex.Message.Contains("The server was not found or was not accessible."))
                {
                    throw new Exception ("O Servidor de Base de Dados não foi encontrado ou não está acessível.");
                }
                else if (ex.Message.Contains("Login failed for user"))
                {
                    throw new Exception("O utilizador não possui permissões de acesso ao Servidor de Base de Dados.");
                }
                else
                {
                    throw new Exception("Falha ao obter lista de Base de Dados do Servidor. Causa indeterminada.");
                }
            }                                                            
        }

        /// <summary>
        /// A database holds no sub-containers.
        /// </summary>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados)
        {
            return new ObservableCollection<ContentorMetadados>();
        }

        public FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename)
        {
            // A backslash joins the container path and the file name, so "Rede" and "Rios" give
            // "Rede\Rios".
            return new FicheiroMetadados(this, caminhoContentorMetadados + "\\" + filename);
        }

        /// <summary>
        /// The files of a database are its feature classes.
        /// </summary>
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados(string caminhoContentorMetadados)
        {
            GeoDatabase gdb = new GeoDatabase(_caminhoFonteMetadados);

            return new ObservableCollection<FicheiroMetadados>(gdb.ObterFeatureClasses_Lista(caminhoContentorMetadados)
                .Select(nomeFeatureClass =>
                {
                    FicheiroMetadados ficheiro = Obtem_FicheiroMetadadosNovo(caminhoContentorMetadados, nomeFeatureClass);
                    ficheiro.EstadoAprovacao = new ApprovalState(ApprovalState.States.NotRequested);
                    return ficheiro;
                }));
        }

        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados(string caminhoContentorMetadados)
        {
            throw new NotImplementedException();
        }

        ///////////////////////////////////////////////////////////////////////////////////
        // ALTERAÇÃO E PERSISTÊNCIA DA ALTERAÇÃO NA BASE DE DADOS DE METADADOS
        ///////////////////////////////////////////////////////////////////////////////////

        public string Obtem_ConteudoFicheiroMetadados(FicheiroMetadados metadataFile)
        {
            GeoDatabase_Metadados gdb_metadados = new GeoDatabase_Metadados(_caminhoFonteMetadados);
                        
            // The file's directory part is passed as the database name and its file name as the
            // feature class name.
            return gdb_metadados.ObtemMetadados(metadataFile.CaminhoAbsolutoSemNomeFicheiroMetadados, metadataFile.NomeFicheiroMetadados);
        }

        public DateTime Obtem_DataModificacaoFicheiro(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public ApprovalState Obtem_EstadoAprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public void SubmeteAlteracoes_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            GeoDatabase_Metadados gdb_metadados = new GeoDatabase_Metadados(_caminhoFonteMetadados);

            // ArmazenarMetadados adds the XML declaration itself.
            gdb_metadados.ArmazenarMetadados(ficheiroMetadados.CaminhoAbsolutoSemNomeFicheiroMetadados, ficheiroMetadados.NomeFicheiroMetadados, ficheiroMetadados.DocumentoX.Root.ToString());
        }

        public void  UploadMetadataFiles(string containerPath, string[] filenames, System.IO.Stream[] fileContentStreams, Action<string[]> fileExistsHandler, Action<int, bool> progressHandler)
        {
            throw new NotImplementedException();
        }

        ///////////////////////////////////////////////////////////////////////////////////
        // APROVAÇÃO: SUBMISSÃO, APROVAÇÃO, CANCELAMENTO E REPOSIÇÃO
        // NENHUMA DAS FUNÇÕES FOI IMPLEMENTADA!!!
        ///////////////////////////////////////////////////////////////////////////////////

        public string Submete_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public void Cancela_Aprovacao(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public void Aprova(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public void Reprova(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This intentionally does nothing, so callers get no error and nothing is deleted.
        /// </summary>
        public void Elimina(FicheiroMetadados ficheiroMetadados)
        {
            // Ficheiros de Metadados em Base de Dados Geográficos não estão eliminados sendo que tal apenas é efectuado em Base de Dados Normais.
            // Desta forma sendo manipulável a sua eliminação manualmente no ambiente do SQL Server Manager Studio, não será aqui implementado
            // esse processo de eliminação.
        }

        public void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotImplementedException();
        }

        public bool UtilizadorPodeAprovarRejeitar
        {
            get { throw new NotImplementedException(); }
        }
    }
}
