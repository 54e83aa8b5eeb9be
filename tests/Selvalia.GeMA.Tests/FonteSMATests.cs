/*
 * Runs the SMA portal metadata source against a local SMAPortalServer that serves a private copy
 * of the Data/SMA tree. xUnit builds one instance per test, so each test copies the data into a
 * fresh temp folder, starts the server over it and builds the source, and Dispose stops the server
 * and deletes the folder; uploads, saves and deletions in one test therefore never show up in
 * another. Most tests first assign Autenticacao and then list the entities, since the source gets
 * its session in that order. The "Portal SMA" collection makes xUnit run these tests one at a time
 * with the other class that uses the same configured port.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GeMA.Tools.Provider.SMA;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using Stubs.SMAPortal;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    /// <summary>
    /// A fonte do portal SMA contra o servidor de substituição (stubs/SMAPortalServer), na porta da
    /// chave SMAPortalBaseUrl do App.config, sobre uma cópia de Data/SMA: entidades DRA (área de
    /// trabalho rios.xml ISO 19139 e solos.xml FGDC; aprovado lagoas.xml) e SRM (vazia).
    /// </summary>
    [Collection("Portal SMA")]
    public class FonteSMATests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form (32 hex digits, no hyphens) gives each test instance its own
        /// folder.
        /// </summary>
        readonly string _pasta = Path.Combine(Path.GetTempPath(), "gema-sma-" + Guid.NewGuid().ToString("N"));
        readonly SMAPortalServer _servidor = new SMAPortalServer();
        /// <summary>
        /// Built only after the server is running over the copied data.
        /// </summary>
        readonly FonteMetadados_SMA _fonte;

        public FonteSMATests()
        {
            string dados = Path.Combine(AppContext.BaseDirectory, "Data", "SMA");
            foreach (string ficheiro in Directory.GetFiles(dados, "*", SearchOption.AllDirectories))
            {
                // GetRelativePath keeps the sub-folder layout, so a file at <dados>\X\y.xml is
                // copied to <_pasta>\X\y.xml.
                string destino = Path.Combine(_pasta, Path.GetRelativePath(dados, ficheiro));
                // File.Copy does not create folders, so the parent folder is created first;
                // CreateDirectory does nothing if it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(ficheiro, destino);
            }

            // Only the port of this URL is used to start the server, while the whole URL goes to
            // the source, so both always point at the same server.
            string urlPortal = ConfigurationManager.AppSettings["SMAPortalBaseUrl"];
            _servidor.Start(new Uri(urlPortal).Port, _pasta);
            // Como 001 Fabrica_FonteMetadados a cria; a fábrica de formatos de 001 é WPF e nenhum teste precisa dela.
            _fonte = new FonteMetadados_SMA(null, urlPortal);
        }

        /// <summary>
        /// The server is stopped before the folder it serves is deleted.
        /// </summary>
        public void Dispose()
        {
            _servidor.Stop();
            Directory.Delete(_pasta, true);
        }

        /// <summary>
        /// Only the password varies between tests; the account is always the same.
        /// </summary>
        static Autenticacao Utilizador(string password)
        {
            return new Autenticacao { NomeUtilizador = "gestor@dra.example", Password = password };
        }

        /// <summary>
        /// Como 001: login, depois a árvore lista as entidades (o que põe o token no cliente).
        /// </summary>
        ContentorMetadados DRA()
        {
            _fonte.Autenticacao = Utilizador("segredo");
            // Single fails the test unless exactly one entity has the path "DRA".
            return _fonte.Obtem_ContentoresMetadados().Single(c => c.CaminhoContentor == "DRA");
        }

        /// <summary>
        /// Fails the test if the name is missing or appears more than once.
        /// </summary>
        static FicheiroMetadados Ficheiro(IEnumerable<FicheiroMetadados> ficheiros, string nome)
        {
            return ficheiros.Single(f => f.NomeFicheiroMetadados == nome);
        }

        static string Identificador(XDocument documento)
        {
            // Reads gmd:fileIdentifier directly under the root; a record without it throws instead
            // of returning null.
            return documento.Root.Element(Constantes.gmdNS + "fileIdentifier").Value;
        }

        static Stream Texto(string texto)
        {
            // Encoding.GetBytes writes no byte-order mark, so the stream holds only the text's
            // UTF-8 bytes.
            return new MemoryStream(Encoding.UTF8.GetBytes(texto));
        }

        [Fact]
        public void Login_PasswordErradaFalha_CertaDaAsEntidadesOrdenadas()
        {
            // O portal recusa com texto e não com um token: a atribuição falha (001 mostra a mensagem de credenciais)
            // e, sem token, as entidades também.
            Assert.ThrowsAny<Exception>(() => _fonte.Autenticacao = Utilizador("errada"));
            // The refused login leaves the source without a session, so listing the entities fails
            // as well.
            Assert.ThrowsAny<Exception>(() => _fonte.Obtem_ContentoresMetadados());

            _fonte.Autenticacao = Utilizador("segredo");
            var entidades = _fonte.Obtem_ContentoresMetadados();
            // The entities come back in this order, with the display names as NomeContentor and
            // the codes as CaminhoContentor.
            Assert.Equal(new[] { "Direção Regional do Ambiente", "Secretaria Regional do Mar" }, entidades.Select(c => c.NomeContentor));
            Assert.Equal(new[] { "DRA", "SRM" }, entidades.Select(c => c.CaminhoContentor));
            Assert.All(entidades, c => Assert.Same(_fonte, c.FonteMetadados));
        }

        [Fact]
        public void Listagens_TrabalhoEAprovados_ELeitura()
        {
            ContentorMetadados dra = DRA();

            var trabalho = dra.Obtem_FicheirosMetadados();
            Assert.Equal(new[] { "rios.xml", "solos.xml" }, trabalho.Select(f => f.NomeFicheiroMetadados));
            FicheiroMetadados rios = Ficheiro(trabalho, "rios.xml");
            // Paths are portal paths relative to the entity, not local file paths; approved files
            // carry the "public/" prefix (see the next test).
            Assert.Equal("DRA/rios.xml", rios.CaminhoAbsolutoFicheiroMetadados);
            Assert.Equal("Rede hidrográfica", rios.TituloRecurso);
            Assert.Equal("ISO 19139/INSPIRE", rios.FormatoMetadados);
            Assert.Equal(ApprovalState.States.Modified, rios.EstadoAprovacao.State);
            // The FGDC record is listed as "Formato Indeterminado", while the ISO record is
            // recognised.
            Assert.Equal("Formato Indeterminado", Ficheiro(trabalho, "solos.xml").FormatoMetadados);
            // The date given by the listing matches the date the source returns when asked on its
            // own.
            Assert.Equal(rios.DataModificacao, _fonte.Obtem_DataModificacaoFicheiro(rios));
            Assert.Equal("rios-0001", Identificador(rios.DocumentoX));

            FicheiroMetadados lagoas = Assert.Single(dra.Obtem_FicheirosMetadadosAprovados());
            Assert.Equal("public/DRA/lagoas.xml", lagoas.CaminhoAbsolutoFicheiroMetadados);
            Assert.Equal(ApprovalState.States.Approved, lagoas.EstadoAprovacao.State);
            Assert.Equal("lagoas-0001", Identificador(lagoas.DocumentoX));
        }

        [Fact]
        public void NovoGravaRele_RepoeAprovado_Elimina()
        {
            ContentorMetadados dra = DRA();

            // Como 001 Shell: o ficheiro novo é criado no portal, recebe um documento e é gravado.
            FicheiroMetadados novo = dra.GetNewMetadataFile("novo.xml");
            Assert.Same(_fonte, novo.FonteMetadados);
            Assert.Contains(dra.Obtem_FicheirosMetadados(), f => f.NomeFicheiroMetadados == "novo.xml");
            XDocument documento = XDocument.Parse(_fonte.Obtem_ConteudoFicheiroMetadados(Ficheiro(dra.Obtem_FicheirosMetadados(), "rios.xml")));
            // Single also checks that the copied record has exactly one gmd:title.
            documento.Descendants(Constantes.gmdNS + "title").Single().Value = "Registo novo";
            novo.DocumentoX = documento;
            novo.Grava_Ficheiro();

            // The file is listed again so that the title and document are read back from the
            // portal, not from the in-memory object.
            FicheiroMetadados relido = Ficheiro(dra.Obtem_FicheirosMetadados(), "novo.xml");
            Assert.Equal("Registo novo", relido.TituloRecurso);
            Assert.Equal(documento.ToString(), relido.DocumentoX.ToString());

            // Um aprovado é reposto na área de trabalho da entidade (sem "public/").
            FicheiroMetadados lagoas = Ficheiro(dra.Obtem_FicheirosMetadadosAprovados(), "lagoas.xml");
            _fonte.RepoeAreaTrabalho(lagoas);
            // After the restore, the working area holds a lagoas.xml with the same identifier as
            // the approved record.
            Assert.Equal("lagoas-0001", Identificador(Ficheiro(dra.Obtem_FicheirosMetadados(), "lagoas.xml").DocumentoX));

            relido.EliminaFicheiro();
            // The deleted novo.xml is gone, and the restored lagoas.xml now sits beside the two
            // original working files.
            Assert.Equal(new[] { "lagoas.xml", "rios.xml", "solos.xml" }, dra.Obtem_FicheirosMetadados().Select(f => f.NomeFicheiroMetadados));
        }

        [Fact]
        public void Carrega_SubmeteAprovacao_AceiteOuRecusada()
        {
            // Sem sessão o portal recusa o carregamento, e a recusa chega a quem carrega.
            Assert.ThrowsAny<Exception>(() => _fonte.UploadMetadataFiles("DRA", new[] { "furnas.xml" }, new[] { Texto("<a/>") }, null, null));

            ContentorMetadados dra = DRA();
            string lagoas = _fonte.Obtem_ConteudoFicheiroMetadados(Ficheiro(dra.Obtem_FicheirosMetadadosAprovados(), "lagoas.xml"));
            // Same content as the approved record but with a new file identifier, so only this
            // copy can pass approval.
            string furnas = lagoas.Replace("lagoas-0001", "furnas-0001");

            // copia.xml is the approved lagoas.xml unchanged, so its identifier clashes with an
            // approved record.
            _fonte.UploadMetadataFiles(dra.CaminhoContentor, new[] { "copia.xml", "furnas.xml" }, new[] { Texto(lagoas), Texto(furnas) }, null, null);
            var trabalho = dra.Obtem_FicheirosMetadados();
            // The uploaded text is stored exactly as sent.
            Assert.Equal(furnas, _fonte.Obtem_ConteudoFicheiroMetadados(Ficheiro(trabalho, "furnas.xml")));

            // 001 Shell procura estes textos no início da resposta.
            Assert.StartsWith("Previously approved metadata file has exact same file identifier", Ficheiro(trabalho, "copia.xml").SubmeteAprovacao_Ficheiro());
            Assert.StartsWith("Invalid metadata file", Ficheiro(trabalho, "solos.xml").SubmeteAprovacao_Ficheiro());
            // Accepted: it returns no message the test checks, and the file moves to the approved
            // list.
            Ficheiro(trabalho, "furnas.xml").SubmeteAprovacao_Ficheiro();

            // furnas.xml leaves the working area for the approved list, while the two refused
            // files stay in the working area beside rios.xml.
            Assert.Equal(new[] { "furnas.xml", "lagoas.xml" }, dra.Obtem_FicheirosMetadadosAprovados().Select(f => f.NomeFicheiroMetadados));
            Assert.Equal(new[] { "copia.xml", "rios.xml", "solos.xml" }, dra.Obtem_FicheirosMetadados().Select(f => f.NomeFicheiroMetadados));
        }
    }
}
