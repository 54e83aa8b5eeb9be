// 002 EdMInA: the screens are WPF and are followed through the code, not tested; what runs without
// loading a WPF type is the table that places each control in its section of the editor.
using System;
using System.Linq;
using Selvalia.GeMA.Tools.EdMInA;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    public class EditorEdMInATests
    {
        [Fact]
        public void CadaControloFicaNaSuaSeccao()
        {
            // InterfaceUtilizador_EdMInA.AcrescentaElementoInterface places a control by this name.
            var seccoes = new SeccoesRespectivosControlos();
            Assert.Equal("Identificação", seccoes.Obtem_NomeSeccao("CodificacaoCaracteresDataset"));
            Assert.Equal("Sistema de Referência", seccoes.Obtem_NomeSeccao("SistemaReferencia"));
            Assert.Equal("Metametadados", seccoes.Obtem_NomeSeccao("CodificacaoCaracteresMetadata"));
        }

        [Fact]
        public void ControloSemSeccaoLancaExcepcao()
        {
            Assert.Throws<InvalidOperationException>(() => new SeccoesRespectivosControlos().Obtem_NomeSeccao("Inexistente"));
        }

        [Fact]
        public void ListaComparacaoTemAsMesmasSeccoes()
        {
            // The multi-file editing of 001 lists this subset; each pair must agree with the main table.
            var seccoes = new SeccoesRespectivosControlos();
            Assert.NotEmpty(seccoes.seccoesRespectivosElementosComparacao);
            Assert.All(seccoes.seccoesRespectivosElementosComparacao,
                c => Assert.Equal(seccoes.Obtem_NomeSeccao(c.NomeControlo), c.NomeSeccao));
            Assert.Equal(seccoes.Obtem_NomesControlos().Count, seccoes.Obtem_NomesControlos().Distinct().Count());
        }
    }
}
