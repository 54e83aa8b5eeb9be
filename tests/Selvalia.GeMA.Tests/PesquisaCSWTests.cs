/*
 * Tests catalogue search over a SOAP exchange. Each test starts the CSW proxy server on the port
 * of the configured address, builds a request text with Pesquisa, sends it through Envia, and
 * turns the answer into metadata files with Pesquisa.ObtemFicheirosMetadados. xUnit builds a new
 * instance per test, so each test gets its own server with its own accepted schemas, and Dispose
 * stops it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using ESRI.ArcGIS.Client.Geometry;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Search;
using Selvalia.GeMA.Tools.Search.CSW_SOAP;
using Stubs.CSWProxy;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    /// <summary>
    /// 009 catalogue search beneath its page (a WPF control, never loaded here): the request texts Pesquisa builds go
    /// through CSWSoapClient as Pesquisa.Inicia_GetRecords sends them, to the CSW proxy stand-in serving Data/CSW (two
    /// ISO 19139 records) at the address of the setting the Shell reads; Pesquisa reads the answers.
    /// </summary>
    public class PesquisaCSWTests : IDisposable
    {
        const string gmd = "http://www.isotc211.org/2005/gmd";
        /// <summary>
        /// Read once; the server port in Inicia and the client endpoint in Envia both come from
        /// this one address, so they always meet.
        /// </summary>
        static readonly string endereco = ConfigurationManager.AppSettings["CSWProxyServiceUrl"];
        readonly CSWProxyServer servidor = new CSWProxyServer();

        void Inicia(params string[] esquemasConhecidos)
        {
            // Only the port of the address is used; the listed schemas decide which output schemas
            // the server answers, and the refused-schema test lists only the CSW one.
            servidor.Start(new Uri(endereco).Port, Path.Combine(AppContext.BaseDirectory, "Data", "CSW"), esquemasConhecidos);
        }

        public void Dispose()
        {
            servidor.Stop();
        }

        /// <summary>
        /// As Inicia_GetRecords: GetRecords_ExternoAsync of a client on the source's address, answered by its Completed event.
        /// </summary>
        static XDocument Envia(string xmlPesquisa)
        {
            CSWSoapClient client = new CSWSoapClient(new BasicHttpBinding(), new EndpointAddress(endereco));
            // The event-based call is bridged to a task: the handler is attached before the call,
            // and Task.Result blocks until the answer arrives, whose Result is the response XML
            // text.
            var concluido = new TaskCompletionSource<GetRecords_ExternoCompletedEventArgs>();
            client.GetRecords_ExternoCompleted += (s, e) => concluido.SetResult(e);
            client.GetRecords_ExternoAsync(endereco, xmlPesquisa);
            return XDocument.Parse(concluido.Task.Result.Result);
        }

        [Fact]
        public void PesquisaSimples_EncontraUmDosDoisRegistos()
        {
            Inicia();
            // The term is uppercase, yet exactly one of the two records, titled with lowercase
            // "rios", must come back.
            FicheiroMetadados ficheiro = Assert.Single(Pesquisa.ObtemFicheirosMetadados(null, Envia(Pesquisa.Obtem_XMLPesquisaSimples("RIOS", gmd, 10))));
            Assert.Equal(Constantes.Formato_ISO19139_INSPIRE, ficheiro.FormatoMetadados);
            Assert.Equal("Rede hidrográfica: rios de Portugal continental", ficheiro.TituloRecurso);
        }

        [Fact]
        public void PesquisaAvancada_RectanguloEnvolventeDosAcores()
        {
            Inicia();
            // The envelope spans longitudes -32.07 to -23.28 and latitudes 35.54 to 42.13; inside
            // ogc:And both it and the creation-date filter must hold, leaving one record.
            string xmlPesquisa = Pesquisa.Obtem_StringInicioPesquisaXML(10) + "<ogc:And>" + Pesquisa.ObtemXML_OGCBBOX(new Envelope(-32.07, 35.54, -23.28, 42.13))
                + "<ogc:PropertyIsGreaterThan><ogc:PropertyName>apiso:CreationDate</ogc:PropertyName><ogc:Literal>2010-01-01</ogc:Literal></ogc:PropertyIsGreaterThan>"
                + "</ogc:And>" + Pesquisa.Obtem_StringFimPesquisaXML();
            Assert.Equal("Ortofotomapas dos Açores", Assert.Single(Pesquisa.ObtemFicheirosMetadados(null, Envia(xmlPesquisa))).TituloRecurso);
        }

        [Fact]
        public void OutputSchemaRecusado_RepeteAPesquisaPedindoCswRecord()
        {
            Inicia("http://www.opengis.net/cat/csw/2.0.2");
            string xmlPesquisa = Pesquisa.Obtem_XMLPesquisaSimples("rios", gmd, 10);
            // The first answer is the server's refusal of the gmd schema; from it and the original
            // request a new request asking for csw:Record is built.
            string xmlPesquisaCSW = Pesquisa.ObtemXMLPesquisa_OutputSchemaCSW(Envia(xmlPesquisa), xmlPesquisa);

            XElement registo = Assert.Single(Pesquisa.ObtemFicheirosMetadados(null, Envia(xmlPesquisaCSW))).DocumentoX.Root;
            // The retried answer is a Dublin Core record, so the title is read from dc:title
            // instead of the ISO title.
            Assert.Equal(XName.Get("Record", "http://www.opengis.net/cat/csw/2.0.2"), registo.Name);
            Assert.Equal("Rede hidrográfica: rios de Portugal continental", (string)registo.Element(XName.Get("title", "http://purl.org/dc/elements/1.1/")));
        }

        [Fact]
        public void OutroRelatorioExcepcao_NaoRepete()
        {
            Inicia();
            string xmlPesquisa = Pesquisa.Obtem_StringInicioPesquisaXML(10)
                + "<ogc:PropertyIsNull><ogc:PropertyName>apiso:title</ogc:PropertyName></ogc:PropertyIsNull>"
                + Pesquisa.Obtem_StringFimPesquisaXML();
            // A different exception report gives null, meaning no retry request is built.
            Assert.Null(Pesquisa.ObtemXMLPesquisa_OutputSchemaCSW(Envia(xmlPesquisa), xmlPesquisa));
        }
    }
}
