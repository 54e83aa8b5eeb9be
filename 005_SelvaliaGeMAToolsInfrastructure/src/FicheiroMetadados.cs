using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// Um ficheiro de metadados de uma fonte de metadados. O conteúdo só é lido da fonte quando
    /// é pedido pela primeira vez (DocumentoX), e os objectos XML só são criados a partir dele.
    /// </summary>
    public class FicheiroMetadados
    {
        #region Campos

        private XDocument _documentoX = null;

        private XDocument _documentoOriginal = null;

        private IObjectosXML _objectosXML = null;

        private string _formatoMetadados = null;

        private string _tituloRecurso = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Não lê nada da fonte: o conteúdo só é obtido quando DocumentoX é pedido.
        /// </summary>
        public FicheiroMetadados(IFonteMetadados fonteMetadados, string caminhoAbsolutoFicheiroMetadados)
        {
            FonteMetadados = fonteMetadados;
            CaminhoAbsolutoFicheiroMetadados = caminhoAbsolutoFicheiroMetadados;
        }

        /// <summary>
        /// Ficheiro que já está em memória (por exemplo um resultado de uma pesquisa).
        /// </summary>
        public FicheiroMetadados(IFonteMetadados fonteMetadados, XDocument documentoX)
        {
            FonteMetadados = fonteMetadados;
            _documentoOriginal = documentoX;
            _documentoX = documentoX;
        }

        #endregion

        #region Propriedades

        public IFonteMetadados FonteMetadados { get; set; }

        public string CaminhoAbsolutoFicheiroMetadados { get; private set; }

        /// <summary>
        /// O texto antes da última barra ('\' ou '/') do caminho.
        /// </summary>
        public string CaminhoAbsolutoSemNomeFicheiroMetadados
        {
            get
            {
                if (CaminhoAbsolutoFicheiroMetadados == null)
                    return null;

                int posicaoBarra = CaminhoAbsolutoFicheiroMetadados.LastIndexOfAny(new[] { '\\', '/' });
                return posicaoBarra < 0 ? string.Empty : CaminhoAbsolutoFicheiroMetadados.Substring(0, posicaoBarra);
            }
        }

        /// <summary>
        /// O texto depois da última barra ('\' ou '/') do caminho.
        /// </summary>
        public string NomeFicheiroMetadados
        {
            get
            {
                if (CaminhoAbsolutoFicheiroMetadados == null)
                    return null;

                return CaminhoAbsolutoFicheiroMetadados.Substring(CaminhoAbsolutoFicheiroMetadados.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            }
        }

        /// <summary>
        /// Indicado pela fonte ou, não o sendo, determinado pela raiz do documento.
        /// </summary>
        public string FormatoMetadados
        {
            get
            {
                if (_formatoMetadados == null)
                    _formatoMetadados = Determina_FormatoMetadados(DocumentoX);

                return _formatoMetadados;
            }
            set { _formatoMetadados = value; }
        }

        /// <summary>
        /// Indicado pela fonte ou, não o sendo, lido do documento pelos XPath dos títulos.
        /// </summary>
        public string TituloRecurso
        {
            get
            {
                if (_tituloRecurso == null)
                    _tituloRecurso = Obtem_TituloRecursoDocumento();

                return _tituloRecurso;
            }
            set { _tituloRecurso = value; }
        }

        public DateTime DataModificacao { get; set; }

        public ApprovalState EstadoAprovacao { get; set; }

        /// <summary>
        /// Um ficheiro aprovado, ou sem caminho, só pode ser consultado.
        /// </summary>
        public bool ApenasLeitura
        {
            get { return EstadoAprovacao.State == ApprovalState.States.Approved || string.IsNullOrEmpty(CaminhoAbsolutoFicheiroMetadados); }
        }

        public XDocument DocumentoX
        {
            get
            {
                if (_documentoX == null)
                    _documentoX = XDocument.Parse(FonteMetadados.Obtem_ConteudoFicheiroMetadados(this));

                return _documentoX;
            }
            set { _documentoX = value; }
        }

        /// <summary>
        /// Criados uma só vez pela fábrica de formatos da fonte; nulos para um formato desconhecido.
        /// </summary>
        public IObjectosXML ObjectosXML
        {
            get
            {
                if (_objectosXML == null)
                    _objectosXML = FonteMetadados.FabricaFormatoMetadados.ObtemObjectosXML(FormatoMetadados, DocumentoX);

                return _objectosXML;
            }
            set { _objectosXML = value; }
        }

        #endregion

        #region Métodos

        public TipoLocalizacaoFicheiro Obtem_TipoLocalizacaoFicheiro()
        {
            return FonteMetadados.TipoFonte;
        }

        /// <summary>
        /// Serializa os objectos XML (se existirem) para o documento e só depois submete-o à fonte.
        /// </summary>
        public void Grava_Ficheiro()
        {
            if (_objectosXML != null)
                DocumentoX = _objectosXML.SerializaMetadadosGravar();

            FonteMetadados.SubmeteAlteracoes_FicheiroMetadados(this);
        }

        /// <summary>
        /// Descarta as alterações não gravadas: o documento e os objectos XML voltam a ser obtidos.
        /// </summary>
        public void Actualiza_DocumentoX()
        {
            _documentoX = _documentoOriginal;
            _objectosXML = null;
        }

        public string SubmeteAprovacao_Ficheiro()
        {
            return FonteMetadados.Submete_Aprovacao(this);
        }

        public void EliminaFicheiro()
        {
            FonteMetadados.Elimina(this);
        }

        private static string Determina_FormatoMetadados(XDocument documento)
        {
            XElement raiz = documento == null ? null : documento.Root;

            if (raiz == null)
                return Constantes.Formato_Desconhecido;

            if (raiz.Name == XName.Get("MD_Metadata", Constantes.gmdNSName))
                return Constantes.Formato_ISO19139_INSPIRE;

            if (raiz.Name == "metadata")
                return raiz.Element("Esri") != null ? Constantes.Formato_ESRI : Constantes.Formato_FGDC;

            return Constantes.Formato_Desconhecido;
        }

        private string Obtem_TituloRecursoDocumento()
        {
            XmlNamespaceManager gestorEspacoNomes = new XmlNamespaceManager(new NameTable());
            gestorEspacoNomes.AddNamespace("gmd", Constantes.gmdNSName);
            gestorEspacoNomes.AddNamespace("gco", Constantes.gcoNSName);

            string xpath = FormatoMetadados == Constantes.Formato_ISO19139_INSPIRE ? Constantes.XPath_TituloRecurso_INSPIRE : Constantes.XPath_TituloRecurso_ESRI;
            XElement titulo = DocumentoX.XPathSelectElements(xpath, gestorEspacoNomes).FirstOrDefault();

            return titulo == null ? string.Empty : titulo.Value;
        }

        #endregion
    }
}
