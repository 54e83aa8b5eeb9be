/*
 * Loads the FGDC and ESRI sample records from Data/FGDC into ObjectosXML_FGDC. One test checks
 * that serializing for save gives back the same record. The other checks the message the
 * file-identifier validator returns for a blank, an unbraced and an empty braced value.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Selvalia.GeMA.Tools.Format.FGDC;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    public class FormatoFGDCTests
    {
        // As 001 Fabrica_FormatoMetadados makes it for "FGDC" and "ESRI".
        static ObjectosXML_FGDC Carrega(string ficheiro, out XDocument original)
        {
            // The loaded document is handed back through out, so a test can compare the serialized
            // result against it.
            original = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Data", "FGDC", ficheiro));
            return new ObjectosXML_FGDC(original);
        }

        static string Valores(XDocument documento, string caminho)
        {
            // Joins the values of all matched elements with "|", so a path that matches several
            // elements compares them as one string, order included.
            return string.Join("|", documento.XPathSelectElements(caminho).Select(e => e.Value));
        }

        [Theory]
        [InlineData("fgdc.xml")]
        [InlineData("esri.xml")]
        public void Gravar_EscreveDeVoltaOQueORegistoTem(string ficheiro)
        {
            XDocument original;
            XDocument gravado = Carrega(ficheiro, out original).SerializaMetadadosGravar();

            foreach (string caminho in new[] { "/metadata/idinfo/citation/citeinfo/title", "/metadata/idinfo/descript/abstract",
                "/metadata/idinfo/spdom/bounding/*", "/metadata/idinfo/keywords/*/*", "/metadata/idinfo/ptcontac/cntinfo/*" })
            {
                // This guards against a path that matches nothing in the sample, which would make
                // the equality check pass trivially.
                Assert.NotEqual(string.Empty, Valores(original, caminho));
                Assert.Equal(Valores(original, caminho), Valores(gravado, caminho));
            }
            // Nothing of the record is lost: only the serializer's namespace declarations are added.
            gravado.Root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            // DeepEquals compares names, attributes and content. On failure the message shows the
            // serialized root.
            Assert.True(XNode.DeepEquals(original.Root, gravado.Root), gravado.Root.ToString());
        }

        [Theory]
        [InlineData(" ", "Preenchimento obrigatório!")]
        [InlineData("0F8FAD5B-D9CB-469F-A165-70867728950E", "O IdentificadorFicheiro deve estar rodeado por { e }")]
        [InlineData("{}", "IdentificadorFicheiro inválido")]
        public void Valida_IdentificadorFicheiro_Regras(string valor, string mensagem)
        {
            XDocument original;
            ObjectosXML_FGDC esri = Carrega("esri.xml", out original);
            // The validator reads the value set here, so each row tests one rule by its message.
            esri.AtribuiValor_IdentificadorFicheiro(valor);

            Assert.Equal(mensagem, esri.Valida_IdentificadorFicheiro());
        }
    }
}
