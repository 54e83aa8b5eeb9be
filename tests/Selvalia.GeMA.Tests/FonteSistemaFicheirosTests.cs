/*
 * Tests the file-system metadata source against a throwaway folder. xUnit makes a new instance of
 * the class for each test, so the constructor builds the folder before every test and Dispose
 * removes it after. Each test reaches the source through its one root container (Raiz) and looks
 * files up by name (Ficheiro). The tests cover the container tree, how files are listed and read,
 * rejection of a duplicate new name, saving in the document's own encoding, and deletion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Provider.FileSystem;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    /// <summary>
    /// A fonte do sistema de ficheiros sobre uma pasta temporária com os registos de Data/Registos:
    /// raiz (iso19139.xml, fgdc.xml, notas.txt), Acores/Ilhas e Vazia.
    /// </summary>
    public class FonteSistemaFicheirosTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, so a test that writes or deletes
        /// files cannot change what another test sees.
        /// </summary>
        readonly string _pasta = Path.Combine(Path.GetTempPath(), "gema-fs-" + Guid.NewGuid().ToString("N"));
        readonly FonteMetadados_SistemaFicheiros _fonte;

        public FonteSistemaFicheirosTests()
        {
            // CreateDirectory also creates the missing Acores parent, so this one call builds both
            // levels.
            Directory.CreateDirectory(Path.Combine(_pasta, "Acores", "Ilhas"));
            Directory.CreateDirectory(Path.Combine(_pasta, "Vazia"));
            foreach (string nome in new[] { "iso19139.xml", "fgdc.xml" })
                File.Copy(Registo(nome), Path.Combine(_pasta, nome));
            // The listing test expects only the two .xml names, so this non-XML file checks that
            // other files are left out of the listing.
            File.WriteAllText(Path.Combine(_pasta, "notas.txt"), "não é metadados");
            // As 001 Fabrica_FonteMetadados a cria; nenhum teste precisa de um formato.
            _fonte = new FonteMetadados_SistemaFicheiros(null, _pasta);
        }

        public void Dispose()
        {
            // The recursive delete also removes the sub-folders and anything a test saved.
            Directory.Delete(_pasta, true);
        }

        static string Registo(string nome)
        {
            // AppContext.BaseDirectory is the test assembly's output folder, so the sample records
            // must be copied to the build output under Data/Registos.
            return Path.Combine(AppContext.BaseDirectory, "Data", "Registos", nome);
        }

        ContentorMetadados Raiz()
        {
            // Single throws unless the source exposes exactly one container, so every test also
            // checks that the chosen folder is the only top-level container.
            return _fonte.Obtem_ContentoresMetadados().Single();
        }

        FicheiroMetadados Ficheiro(string nome)
        {
            // Each call asks the source again instead of reusing an earlier object, so the save
            // test can check the title through a fresh lookup.
            return Raiz().Obtem_FicheirosMetadados().Single(f => f.NomeFicheiroMetadados == nome);
        }

        [Fact]
        public void Contentores_APastaEscolhidaEAsSuasSubPastas()
        {
            ContentorMetadados raiz = Raiz();
            Assert.Equal(_pasta, raiz.CaminhoContentor);
            Assert.Equal(Path.GetFileName(_pasta), raiz.NomeContentor);
            Assert.True(raiz.Contem_SubContentoresMetadados);

            var subPastas = raiz.Obtem_ContentoresMetadados().ToDictionary(c => c.NomeContentor);
            // Only Acores and Vazia are expected here: Ilhas is one level down. The names are
            // sorted because the listing order is not part of the check.
            Assert.Equal(new[] { "Acores", "Vazia" }, subPastas.Keys.OrderBy(n => n));
            Assert.Equal(Path.Combine(_pasta, "Acores"), subPastas["Acores"].CaminhoContentor);
            Assert.True(subPastas["Acores"].Contem_SubContentoresMetadados);
            Assert.False(subPastas["Vazia"].Contem_SubContentoresMetadados);
            Assert.Empty(subPastas["Vazia"].Obtem_ContentoresMetadados());
            Assert.Equal("Ilhas", subPastas["Acores"].Obtem_ContentoresMetadados().Single().NomeContentor);
        }

        [Fact]
        public void Ficheiros_UmPorXmlComDataEEstado_EOTituloLidoNaCodificacaoDoDocumento()
        {
            var ficheiros = Raiz().Obtem_FicheirosMetadados();

            Assert.Equal(new[] { "fgdc.xml", "iso19139.xml" }, ficheiros.Select(f => f.NomeFicheiroMetadados).OrderBy(n => n));
            // A plain folder has no approved copies, so this list must be empty.
            Assert.Empty(Raiz().Obtem_FicheirosMetadadosAprovados());
            foreach (FicheiroMetadados ficheiro in ficheiros)
            {
                // DataModificacao must match the file system's own last-write time for each file.
                Assert.Equal(File.GetLastWriteTime(ficheiro.CaminhoAbsolutoFicheiroMetadados), ficheiro.DataModificacao);
                Assert.Equal(ApprovalState.States.NotRequested, ficheiro.EstadoAprovacao.State);
                Assert.Equal(_pasta, ficheiro.CaminhoAbsolutoSemNomeFicheiroMetadados);
            }

            FicheiroMetadados fgdc = ficheiros.Single(f => f.NomeFicheiroMetadados == "fgdc.xml");
            Assert.Equal(Constantes.Formato_FGDC, fgdc.FormatoMetadados);
            // O ficheiro é ISO-8859-1: lido como UTF-8, os acentos perder-se-iam.
            Assert.Equal("Património classificado de Évora", fgdc.TituloRecurso);
            Assert.Equal(Constantes.Formato_ISO19139_INSPIRE, Ficheiro("iso19139.xml").FormatoMetadados);
            Assert.Equal("Rede hidrográfica da ilha de São Miguel", Ficheiro("iso19139.xml").TituloRecurso);
        }

        [Fact]
        public void Novo_ComONomeDeUmFicheiroExistente_ArgumentExceptionFilename()
        {
            ArgumentException erro = Assert.Throws<ArgumentException>(() => Raiz().GetNewMetadataFile("fgdc.xml"));
            Assert.Equal("filename", erro.ParamName);
        }

        [Fact]
        public void Gravar_MantemACodificacaoDoDocumento()
        {
            FicheiroMetadados fgdc = Ficheiro("fgdc.xml");
            // The title is changed directly in the loaded XDocument, and Grava_Ficheiro then
            // writes that document out.
            fgdc.DocumentoX.Root.Element("idinfo").Element("citation").Element("citeinfo").Element("title").Value = "Património de Évora (revisto)";
            fgdc.Grava_Ficheiro();

            string caminho = fgdc.CaminhoAbsolutoFicheiroMetadados;
            // The file is read as Latin-1. If it had been saved as UTF-8, "É" would be the two
            // bytes C3 89, which Latin-1 reads as "Ã" and a control character, so Contains would
            // fail.
            Assert.Contains("Évora (revisto)", File.ReadAllText(caminho, Encoding.Latin1));
            Assert.Equal("Património de Évora (revisto)", Ficheiro("fgdc.xml").TituloRecurso);
        }

        [Fact]
        public void Eliminar_ApagaOFicheiro()
        {
            Ficheiro("fgdc.xml").EliminaFicheiro();

            Assert.False(File.Exists(Path.Combine(_pasta, "fgdc.xml")));
            // After the delete, only iso19139.xml is left in the root listing.
            Assert.Equal("iso19139.xml", Raiz().Obtem_FicheirosMetadados().Single().NomeFicheiroMetadados);
        }
    }
}
