/*
 * Tests an in-memory metadata file's handling of a document it cannot recognise, and which date
 * texts Datas.CorrigeFormatoData turns into yyyy-MM-dd or refuses. The date cases run under pt-PT
 * through EmPtPT, and one runs under en-US to show the result does not follow the machine's
 * culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Provider.Temporary;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    public class InfraestruturaTests
    {
        static FicheiroMetadados Novo(string contentor, string nome)
        {
            // Como o programa cria um ficheiro só em memória (008).
            return new FonteMetadados_MemoriaTemporaria(null, null).Obtem_FicheiroMetadadosNovo(contentor, nome);
        }

        [Fact]
        public void FicheiroMetadados_DocumentoDeOutroFormato_Desconhecido()
        {
            // The root is not a known metadata root, so the file must report the unknown format
            // and an empty title rather than null.
            FicheiroMetadados ficheiro = Novo("memoria", "outro.xml");
            ficheiro.DocumentoX = XDocument.Parse("<registo><titulo>Outro</titulo></registo>");

            Assert.Equal(Constantes.Formato_Desconhecido, ficheiro.FormatoMetadados);
            Assert.Equal(string.Empty, ficheiro.TituloRecurso);
        }

        [Theory]
        [InlineData("20240315", "2024-03-15")]
        [InlineData("15032024", "2024-03-15")]
        [InlineData("2024/03/15", "2024-03-15")]
        [InlineData("2024-03-15", "2024-03-15")]
        [InlineData("15/03/2024", "2024-03-15")]
        [InlineData("15-03-2024", "2024-03-15")]
        public void Datas_CorrigeFormatoData_EmPtPT(string data, string esperada)
        {
            Assert.Equal(esperada, EmPtPT(() => Datas.CorrigeFormatoData(data)));
        }

        [Fact]
        public void Datas_CorrigeFormatoData_NaoDependeDaCulturaDaMaquina()
        {
            CultureInfo anterior = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // Under en-US, 15/03/2024 would read as month 15 if parsed by the current culture, so
            // this passes only if the method handles the day-first form itself.
            try { Assert.Equal("2024-03-15", Datas.CorrigeFormatoData("15/03/2024")); }
            finally { CultureInfo.CurrentCulture = anterior; }
        }

        [Theory]
        [InlineData("1899-12-31")]
        [InlineData("2024.03.15")]
        [InlineData("Março 2024")]
        [InlineData("32/13/2024")]
        public void Datas_CorrigeFormatoData_RecusaOQueNaoEData(string data)
        {
            // Assert.Throws demands exactly System.Exception, so a derived type such as
            // FormatException would fail these cases.
            Assert.Throws<Exception>(() => EmPtPT(() => Datas.CorrigeFormatoData(data)));
        }

        /// <summary>
        /// CurrentCulture is per thread; the finally restores it even when the action throws, as in
        /// the refusal cases, so later tests on the thread are not left in pt-PT.
        /// </summary>
        static string EmPtPT(Func<string> accao)
        {
            CultureInfo anterior = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            try { return accao(); }
            finally { CultureInfo.CurrentCulture = anterior; }
        }
    }
}
