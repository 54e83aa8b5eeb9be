using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Generic.Validation;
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

        [Theory]
        [InlineData(@"C:\Dados\Acores", "rios.xml", @"C:\Dados\Acores", "rios.xml")]
        [InlineData("entidade", "publico/rios.xml", @"entidade\publico", "rios.xml")]
        public void FicheiroMetadados_SeparaPastaENomeNaUltimaBarra(string contentor, string nome, string pasta, string nomeFicheiro)
        {
            FicheiroMetadados ficheiro = Novo(contentor, nome);

            Assert.Equal(pasta, ficheiro.CaminhoAbsolutoSemNomeFicheiroMetadados);
            Assert.Equal(nomeFicheiro, ficheiro.NomeFicheiroMetadados);
        }

        [Theory]
        [InlineData("iso19139.xml", Constantes.Formato_ISO19139_INSPIRE, "Rede hidrográfica da ilha de São Miguel")]
        [InlineData("fgdc.xml", Constantes.Formato_FGDC, "Património classificado de Évora")]
        [InlineData("esri.xml", Constantes.Formato_ESRI, "Limites de freguesia da ilha Terceira")]
        public void FicheiroMetadados_FormatoETituloDoDocumento(string registo, string formato, string titulo)
        {
            FicheiroMetadados ficheiro = Novo("memoria", registo);
            ficheiro.DocumentoX = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Data", "Registos", registo));

            Assert.Equal(formato, ficheiro.FormatoMetadados);
            Assert.Equal(titulo, ficheiro.TituloRecurso);
        }

        [Fact]
        public void FicheiroMetadados_DocumentoDeOutroFormato_Desconhecido()
        {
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

        [Theory]
        [InlineData("1899-12-31")]
        [InlineData("2024.03.15")]
        [InlineData("Março 2024")]
        [InlineData("32/13/2024")]
        public void Datas_CorrigeFormatoData_RecusaOQueNaoEData(string data)
        {
            Assert.Throws<Exception>(() => EmPtPT(() => Datas.CorrigeFormatoData(data)));
        }

        static string EmPtPT(Func<string> accao)
        {
            CultureInfo anterior = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            try { return accao(); }
            finally { CultureInfo.CurrentCulture = anterior; }
        }

        [Theory]
        [InlineData("metadados@ambiente.example", true)]
        [InlineData(" sig@cm-evora.pt ", true)]
        [InlineData("sem-arroba.pt", false)]
        [InlineData("dois@@pontos.pt", false)]
        [InlineData("nome@semdominio", false)]
        [InlineData("com espaco@x.pt", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void EmailValidator_Formato(string email, bool valido)
        {
            Assert.Equal(valido, new EmailValidator().IsValidEmail(email));
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(5)]
        public void ApprovalState_RecusaUmValorIndefinido(int estado)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ApprovalState(estado));
        }
    }
}
