using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Provider.FileSystem
{
    /// <summary>
    /// Fonte de metadados numa pasta do sistema de ficheiros: cada sub-pasta é um contentor e
    /// cada ficheiro *.xml um ficheiro de metadados. Não há aprovação de metadados numa pasta.
    /// </summary>
    public class FonteMetadados_SistemaFicheiros : IFonteMetadados
    {
        #region Atributos
        private IFabrica_FormatoMetadados _fabricaFormatoMetadados = null;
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
            get { return TipoLocalizacaoFicheiro.SistemaFicheiros; }
        }

        public Autenticacao Autenticacao { get; set; }

        /// <summary>
        /// A pasta escolhida no ecrã inicial.
        /// </summary>
        public string CaminhoFonteMetadados
        {
            get { return _caminhoFonteMetadados; }
        }

        public bool PermitePesquisar
        {
            get { return false; }
        }

        public bool PermiteObterContentores
        {
            get { return true; }
        }

        public bool PermiteAdicionarMetadados
        {
            get { return true; }
        }

        public bool PermiteAprovarMetadados
        {
            get { return false; }
        }

        public bool UtilizadorPodeAprovarRejeitar
        {
            get { return false; }
        }

        #endregion

        #region Construtor

        public FonteMetadados_SistemaFicheiros(IFabrica_FormatoMetadados fabricaFormatoMetadados, string caminhoFonteMetadados)
        {
            _fabricaFormatoMetadados = fabricaFormatoMetadados;
            _caminhoFonteMetadados = caminhoFonteMetadados;
        }

        #endregion

        #region Contentores e ficheiros

        /// <summary>
        /// Um só contentor: a própria pasta escolhida.
        /// </summary>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados()
        {
            return new ObservableCollection<ContentorMetadados> { Obtem_ContentorMetadados(_caminhoFonteMetadados) };
        }

        /// <summary>
        /// As sub-pastas da pasta indicada.
        /// </summary>
        public ObservableCollection<ContentorMetadados> Obtem_ContentoresMetadados(string caminhoContentorMetadados)
        {
            return new ObservableCollection<ContentorMetadados>(Directory.GetDirectories(caminhoContentorMetadados).Select(Obtem_ContentorMetadados));
        }

        /// <summary>
        /// O ficheiro ainda não é escrito: só o é quando for gravado.
        /// </summary>
        public FicheiroMetadados Obtem_FicheiroMetadadosNovo(string caminhoContentorMetadados, string filename)
        {
            string caminhoFicheiro = Path.Combine(caminhoContentorMetadados, filename);

            if (File.Exists(caminhoFicheiro))
                throw new ArgumentException("Já existe um ficheiro com o nome " + filename + ".", "filename");

            return new FicheiroMetadados(this, caminhoFicheiro);
        }

        /// <summary>
        /// Um ficheiro de metadados por cada *.xml da pasta; o título e o formato são lidos do
        /// documento só quando forem pedidos.
        /// </summary>
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadados(string caminhoContentorMetadados)
        {
            ObservableCollection<FicheiroMetadados> ficheiros = new ObservableCollection<FicheiroMetadados>();

            foreach (string caminhoFicheiro in Directory.GetFiles(caminhoContentorMetadados, "*.xml"))
            {
                ficheiros.Add(new FicheiroMetadados(this, caminhoFicheiro)
                {
                    DataModificacao = File.GetLastWriteTime(caminhoFicheiro),
                    EstadoAprovacao = new ApprovalState(ApprovalState.States.NotRequested)
                });
            }

            return ficheiros;
        }

        /// <summary>
        /// Numa pasta não há ficheiros aprovados.
        /// </summary>
        public ObservableCollection<FicheiroMetadados> Obtem_FicheirosMetadadosAprovados(string caminhoContentorMetadados)
        {
            return new ObservableCollection<FicheiroMetadados>();
        }

        #endregion

        #region Conteúdo e persistência

        /// <summary>
        /// O texto é lido com a codificação que a declaração XML indica (os ficheiros FGDC/ESRI
        /// são muitas vezes ISO-8859-1).
        /// </summary>
        public string Obtem_ConteudoFicheiroMetadados(FicheiroMetadados metadataFile)
        {
            Encoding codificacao;

            using (XmlTextReader leitor = new XmlTextReader(metadataFile.CaminhoAbsolutoFicheiroMetadados))
            {
                leitor.DtdProcessing = DtdProcessing.Ignore;
                leitor.Read();
                codificacao = leitor.Encoding;
            }

            return File.ReadAllText(metadataFile.CaminhoAbsolutoFicheiroMetadados, codificacao);
        }

        public DateTime Obtem_DataModificacaoFicheiro(FicheiroMetadados ficheiroMetadados)
        {
            return File.GetLastWriteTime(ficheiroMetadados.CaminhoAbsolutoFicheiroMetadados);
        }

        public ApprovalState Obtem_EstadoAprovacao(FicheiroMetadados ficheiroMetadados)
        {
            return new ApprovalState(ApprovalState.States.NotRequested);
        }

        /// <summary>
        /// Escreve o documento no ficheiro, na codificação que a sua declaração indica.
        /// </summary>
        public void SubmeteAlteracoes_FicheiroMetadados(FicheiroMetadados ficheiroMetadados)
        {
            ficheiroMetadados.DocumentoX.Save(ficheiroMetadados.CaminhoAbsolutoFicheiroMetadados);
        }

        /// <summary>
        /// Nenhum ecrã carrega ficheiros para uma pasta: o Shell só mostra "Carregar" na Área de Trabalho do portal.
        /// </summary>
        public void UploadMetadataFiles(string containerPath, string[] filenames, Stream[] fileContentStreams, Action<string[]> fileExistsHandler, Action<int, bool> progressHandler)
        {
            throw new NotSupportedException();
        }

        public void Elimina(FicheiroMetadados ficheiroMetadados)
        {
            File.Delete(ficheiroMetadados.CaminhoAbsolutoFicheiroMetadados);
        }

        #endregion

        #region Aprovação (não se aplica a uma pasta)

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

        public void RepoeAreaTrabalho(FicheiroMetadados ficheiroMetadados)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Métodos privados

        private ContentorMetadados Obtem_ContentorMetadados(string caminhoPasta)
        {
            return new ContentorMetadados(new DirectoryInfo(caminhoPasta).Name, caminhoPasta, this)
            {
                Contem_SubContentoresMetadados = Directory.EnumerateDirectories(caminhoPasta).Any()
            };
        }

        #endregion
    }
}
