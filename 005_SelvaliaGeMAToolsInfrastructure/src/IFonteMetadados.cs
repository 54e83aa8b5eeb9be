/*
 * Contract for a metadata source: it exposes capability flags, lists containers and files by
 * container path, reads a file's content, modification date and approval state, and drives submit,
 * upload, approval, deletion and workspace reset calls per FicheiroMetadados. The factory and
 * Autenticacao properties can be set by callers, while the location type and source path are
 * read-only.
 */
using System;
using System.Collections.ObjectModel;

using Selvalia.GeMA.Tools.Generic;


namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IFonteMetadados
    {
        IFabrica_FormatoMetadados FabricaFormatoMetadados { get; set; }      

        TipoLocalizacaoFicheiro TipoFonte { get; }
        Autenticacao Autenticacao { get; set; }
        string CaminhoFonteMetadados { get; }
        
        bool PermitePesquisar { get; }
        bool PermiteObterContentores { get; }
        bool PermiteAdicionarMetadados { get; }
        bool PermiteAprovarMetadados { get; }

        bool UtilizadorPodeAprovarRejeitar { get; }

        ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados();

        ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados);

        FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename);

        ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados(string caminhoContentorMetadados);

        ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados(string caminhoContentorMetadados);

        string Obtem_ConteudoFicheiroMetadados(FicheiroMetadados metadataFile);

        DateTime Obtem_DataModificacaoFicheiro(FicheiroMetadados ficheiroMetadados);

        ApprovalState Obtem_EstadoAprovacao(FicheiroMetadados ficheiroMetadados);

        void SubmeteAlteracoes_FicheiroMetadados(FicheiroMetadados ficheiroMetadados);

        /// <summary>
        /// Names and streams come as two separate arrays, and the signature pairs them only by
        /// position; the callbacks receive a string array and an int with a bool.
        /// </summary>
        void UploadMetadataFiles(string containerPath, string[] filenames, System.IO.Stream[] fileContentStreams, Action<string[]> fileExistsHandler, Action<int, bool> progressHandler);



        /// <summary>
        /// The only approval call that returns a value, a string; cancel, approve and reject return
        /// nothing.
        /// </summary>
        string Submete_Aprovacao(FicheiroMetadados ficheiroMetadados);

        void Cancela_Aprovacao(FicheiroMetadados ficheiroMetadados);

        void Aprova(FicheiroMetadados ficheiroMetadados);

        void Reprova(FicheiroMetadados ficheiroMetadados);

        void Elimina(FicheiroMetadados ficheiroMetadados);
      

        void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados);
    }
}
