/*
 * Drives the program's non-screen work against local folders and servers: choosing a source by
 * path, picking a format family by name, and creating, converting, printing, downloading and
 * version-checking metadata records. Each test gets its own temporary folder, created in the
 * constructor and deleted in Dispose, and reads sample records from Data/Registos in the output
 * directory. Servers are started before a try and stopped in its finally, so a failed assertion
 * does not leave a port held; the "Portal SMA" collection makes xUnit run this class serially with
 * other classes in that collection.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using MetadataConversionServer;
using Selvalia.GeMA.MetadataConversionProxyService;
using Selvalia.GeMA.Tools.Format.FGDC;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Provider.CSW;
using Selvalia.GeMA.Tools.Provider.FileSystem;
using Selvalia.GeMA.Tools.Provider.GeoDB;
using GeMA.Tools.Provider.SMA;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.tool.xml;
using Stubs.SMAPortal;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    /// <summary>
    /// Os trabalhos do programa (001) pelas classes que não são de ecrã, na ordem em que a Shell as chama.
    /// </summary>
    [Collection("Portal SMA")]
    public class ProgramaTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form gives each test instance its own folder, so files written by one
        /// test are never seen by another.
        /// </summary>
        readonly string _pasta = Path.Combine(Path.GetTempPath(), "gema-001-" + Guid.NewGuid().ToString("N"));

        public ProgramaTests()
        {
            Directory.CreateDirectory(_pasta);
        }

        public void Dispose()
        {
            Directory.Delete(_pasta, true);
        }

        /// <summary>
        /// A fonte que Fabrica_FonteMetadados cria para uma pasta "X:\..." (aqui a pasta temporária, que não tem essa forma).
        /// </summary>
        ContentorMetadados Pasta()
        {
            // A new source is built on each call, so every call rereads the folder; the folder
            // source must yield exactly one container or Single throws.
            return new FonteMetadados_SistemaFicheiros(new Fabrica_FormatoMetadados(), _pasta).Obtem_ContentoresMetadados().Single();
        }

        static string Registo(string nome)
        {
            return Path.Combine(AppContext.BaseDirectory, "Data", "Registos", nome);
        }

        [Theory]
        [InlineData(@"C:\Metadados", Constantes.TipoFonteMetadados.SistemaFicheiros, typeof(FonteMetadados_SistemaFicheiros))]
        [InlineData(@"\\servidor\metadados", Constantes.TipoFonteMetadados.SistemaFicheiros, typeof(FonteMetadados_SistemaFicheiros))]
        [InlineData("http://127.0.0.1:18090/", Constantes.TipoFonteMetadados.ServidorSharePoint, typeof(FonteMetadados_SMA))]
        [InlineData("http://127.0.0.1:18091/CSW", Constantes.TipoFonteMetadados.CSW, typeof(FonteMetadados_CSW))]
        [InlineData(@"SERVIDOR\SQLEXPRESS", Constantes.TipoFonteMetadados.BaseDadosGeograficos, typeof(FonteMetadados_BaseDadosGeograficos))]
        public void FabricaFonteMetadados_EscolheAFontePeloCaminho(string caminho, Constantes.TipoFonteMetadados tipo, Type classe)
        {
            // Each case checks that the type identified from the path and the class the factory
            // builds agree: drive and UNC paths give the file system, the two local HTTP addresses
            // give SharePoint and CSW, and a server\instance name gives the geographic database.
            Assert.Equal(tipo, Fabrica_FonteMetadados.Identifica_TipoFonteMetadados(caminho));

            IFonteMetadados fonte = Fabrica_FonteMetadados.Obtem_FonteMetadados(caminho);
            Assert.IsType(classe, fonte);
            // Every source built here carries a Fabrica_FormatoMetadados as its format factory.
            Assert.IsType<Fabrica_FormatoMetadados>(fonte.FabricaFormatoMetadados);
        }

        [Fact]
        public void FabricaFormatoMetadados_UmaFamiliaPorNome_ENuloParaUmDesconhecido()
        {
            var fabrica = new Fabrica_FormatoMetadados();

            // The ISO/INSPIRE names are resolved without a document, while FGDC and ESRI are given
            // the ESRI sample; an unknown format gives null rather than throwing.
            foreach (string nome in new[] { "ISO 19139", "INSPIRE", "ISO 19139/INSPIRE" })
                Assert.IsType<ObjectosXML_INSPIRE>(fabrica.ObtemObjectosXML(nome));
            foreach (string nome in new[] { "FGDC", "ESRI" })
                Assert.IsType<ObjectosXML_FGDC>(fabrica.ObtemObjectosXML(nome, XDocument.Load(Registo("esri.xml"))));
            Assert.Null(fabrica.ObtemObjectosXML(Constantes.Formato_Desconhecido));
        }

        /// <summary>
        /// Como Shell.Edita_FicheiroMetadadosNovo: o contentor dá o ficheiro, com um modelo INSPIRE vazio, e grava-o.
        /// </summary>
        [Fact]
        public void NovoFicheiro_GravadoComUmModeloINSPIREVazio_CarregaDeNovo()
        {
            ContentorMetadados contentor = Pasta();

            FicheiroMetadados novo = contentor.GetNewMetadataFile("novo.xml");
            novo.ObjectosXML = contentor.FonteMetadados.FabricaFormatoMetadados.ObtemObjectosXML("INSPIRE");
            novo.Grava_Ficheiro();

            // The folder was empty, so the one file listed is the one just written, and its format
            // is recognised from what was saved.
            FicheiroMetadados relido = contentor.Obtem_FicheirosMetadados().Single();
            Assert.Equal("novo.xml", relido.NomeFicheiroMetadados);
            Assert.Equal(Constantes.Formato_ISO19139_INSPIRE, relido.FormatoMetadados);
            Assert.IsType<ObjectosXML_INSPIRE>(relido.ObjectosXML);
        }

        /// <summary>
        /// Como Controlo_Botoes.Botao_Converter_Click e Shell.Grava_FicheiroMetadadosConvertido: o registo FGDC/ESRI vai ao
        /// serviço de conversão e a resposta é gravada como &lt;nome&gt;_INSPIRE.xml na mesma pasta.
        /// </summary>
        [Fact]
        public void Converter_ORegistoESRIGravadoEmINSPIRE()
        {
            File.Copy(Registo("esri.xml"), Path.Combine(_pasta, "limites.xml"));
            // The conversion server listens on the port of the configured service address.
            var servidor = new ServidorConversao(new Uri(ConfigurationManager.AppSettings["MetadataConversionProxyServiceUrl"]).Port);
            servidor.Start();
            try
            {
                ContentorMetadados contentor = Pasta();
                FicheiroMetadados original = contentor.Obtem_FicheirosMetadados().Single();

                var client = new MetadataConversionProxyServiceClient();
                var concluido = new TaskCompletionSource<ConverterMetadadosCompletedEventArgs>();
                // The completed event is bridged to a task so the test can block on the
                // asynchronous conversion call.
                client.ConverterMetadadosCompleted += (s, e3) => concluido.SetResult(e3);
                client.ConverterMetadadosAsync(original.DocumentoX.Root.ToString(), "ESRI");
                ConverterMetadadosCompletedEventArgs e = concluido.Task.Result;
                // Error is checked first so a failed conversion shows here as a failed assertion.
                Assert.Null(e.Error);

                // The suffix is appended to the full name, so "limites.xml" becomes
                // "limites.xml_INSPIRE.xml", the name looked up below.
                FicheiroMetadados ficheiroConverter = contentor.GetNewMetadataFile(original.NomeFicheiroMetadados + "_INSPIRE.xml");
                ficheiroConverter.ObjectosXML = contentor.FonteMetadados.FabricaFormatoMetadados.ObtemObjectosXML("INSPIRE", XDocument.Parse(e.Result));
                ficheiroConverter.Grava_Ficheiro();

                // The folder now holds the original and the converted file, so the lookup needs
                // the name.
                FicheiroMetadados relido = contentor.Obtem_FicheirosMetadados().Single(f => f.NomeFicheiroMetadados == "limites.xml_INSPIRE.xml");
                Assert.Equal(Constantes.Formato_ISO19139_INSPIRE, relido.FormatoMetadados);
                Assert.Equal("Limites de freguesia da ilha Terceira", relido.ObjectosXML.Obtem_Titulo());
                Assert.Equal("Limites administrativos das freguesias da ilha Terceira.", relido.ObjectosXML.Obtem_Resumo());
                // The converted record must carry exactly one gmd LanguageCode, with code list
                // value "por".
                Assert.Equal("por", (string)relido.DocumentoX.Descendants(XName.Get("LanguageCode", Constantes.gmdNSName)).Single().Attribute("codeListValue"));
            }
            finally
            {
                servidor.Stop();
            }
        }

        /// <summary>
        /// Como Shell.Imprime_FicheiroMetadados para PDF: o HTML da visualização, sem "Back to Top", passa pelo XMLWorker
        /// para um documento A4.
        /// </summary>
        [Fact]
        public void ImprimirPDF_OHTMLDoRegistoNumDocumentoA4()
        {
            var portal = new SMAPortalServer();
            // The portal is started on its configured port, serving the test folder, for the
            // length of the rendering and PDF steps.
            portal.Start(new Uri(ConfigurationManager.AppSettings["SMAPortalBaseUrl"]).Port, _pasta);
            try
            {
                // The HTML of the record's view has its "Back to Top" link removed and its heading
                // shortened to "Metadata" before rendering.
                string textoHTMLFicheiroConvertido = Visualizacao.Converte_Texto_HTML(XDocument.Load(Registo("iso19139.xml")).Root.ToString())
                    .Replace("<A HREF=\"#Top\">Back to Top</A>", "")
                    .Replace("ISO-19139 Metadata", "Metadata");

                var pdf = new MemoryStream();
                Document doc = new Document(PageSize.A4);
                PdfWriter wri = PdfWriter.GetInstance(doc, pdf);
                doc.Open();
                XMLWorkerHelper.GetInstance().ParseXHtml(wri, doc, new StringReader(textoHTMLFicheiroConvertido));
                // Closing the document finishes the PDF, so it must come before the bytes are
                // taken for the reader.
                doc.Close();

                var leitor = new PdfReader(pdf.ToArray());
                Assert.Equal(PageSize.A4.Width, leitor.GetPageSize(1).Width);
                // Only the unaccented prefix of the title is searched in the first page's raw
                // content, read as Latin-1.
                Assert.Contains("Rede hidrogr", System.Text.Encoding.Latin1.GetString(leitor.GetPageContent(1)));
            }
            finally
            {
                portal.Stop();
            }
        }

        /// <summary>
        /// Como Shell.Botao_Descarregar_Click e ObtemJanela_GravarFicheiroXML: o modelo do registo, serializado, é escrito no
        /// ficheiro escolhido.
        /// </summary>
        [Fact]
        public void Descarregar_OModeloDoRegistoEscritoNoFicheiroEscolhido()
        {
            File.Copy(Registo("iso19139.xml"), Path.Combine(_pasta, "rios.xml"));
            FicheiroMetadados ficheiro = Pasta().Obtem_FicheirosMetadados().Single();
            // The title is changed in the model only, and the original file is not saved, so the
            // downloaded file must carry the change from the serialised model alone.
            ficheiro.ObjectosXML.Obtem_TituloRecursoModel().AtribuiValor("Rios de São Miguel");

            string escolhido = Path.Combine(_pasta, "descarregado.xml");
            File.WriteAllText(escolhido, ficheiro.ObjectosXML.SerializaMetadadosGravar().Root.ToString());

            // A fresh listing of the folder, now holding both files, picks the written one by
            // name.
            FicheiroMetadados descarregado = Pasta().Obtem_FicheirosMetadados().Single(f => f.NomeFicheiroMetadados == "descarregado.xml");
            Assert.Equal(Constantes.Formato_ISO19139_INSPIRE, descarregado.FormatoMetadados);
            Assert.Equal("Rios de São Miguel", descarregado.TituloRecurso);
        }

        /// <summary>
        /// Como Shell.Botao_SubmeterAprovarMetadados: a submissão é recusada quando o portal publica uma versão mais recente.
        /// </summary>
        [Fact]
        public void VersaoGeMA_ComparadaComAVersaoDoPortal()
        {
            // The portal serves this folder, so this file is the version it publishes.
            File.WriteAllText(Path.Combine(_pasta, "gemaversion.txt"), "2020.5.2");
            var servidor = new SMAPortalServer();
            servidor.Start(new Uri(ConfigurationManager.AppSettings["SMAPortalBaseUrl"]).Port, _pasta);
            try
            {
                string instalada = VersaoGeMA.NumeroVersaoInstalada();
                Assert.Equal("2020.5.2", instalada);
                // Equal versions do not count as newer.
                Assert.False(VersaoGeMA.ExisteVersaoMaisRecenteDisponivel(instalada, VersaoGeMA.NumeroVersaoMaisRecente()));

                File.WriteAllText(Path.Combine(_pasta, "gemaversion.txt"), "2020.11.1");
                // 2020.11.1 must count as newer than 2020.5.2; as plain text "11" would sort
                // before "5", so the comparison has to go part by part as numbers.
                Assert.True(VersaoGeMA.ExisteVersaoMaisRecenteDisponivel(instalada, VersaoGeMA.NumeroVersaoMaisRecente()));
            }
            finally
            {
                servidor.Stop();
            }
        }
    }
}
