/*
 * Loads ISO 19139/INSPIRE records from Data/INSPIRE through ObjectosXML_INSPIRE and reads them the
 * way the editor does: each model gives a context object and a property path, and Valor walks that
 * path by reflection so no WPF binding is needed. Several tests change a record through the
 * models, serialize it with SerializaMetadadosGravar and check both the written XML and the models
 * of the record parsed back from it. Parts the editor never shows are compared node by node to
 * show they are written unchanged. The HTML view test starts an SMAPortalServer over a temp folder
 * holding an approved copy of conjunto.xml, because the view looks up the title of the resource
 * the service operates on through the portal.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE;
using Selvalia.GeMA.Tools.Format.INSPIRE.GCO;
using Selvalia.GeMA.Tools.Format.INSPIRE.GMD;
using Selvalia.GeMA.Tools.Infrastructure;
using Stubs.SMAPortal;
using Xunit;

namespace Selvalia.GeMA.Tests
{
    /// <summary>
    /// O formato ISO 19139/INSPIRE (003) como 001 Fabrica_FormatoMetadados o cria, sobre
    /// Data/INSPIRE: conjunto.xml (conjunto de dados com representação vectorial, palavras-chave,
    /// restrições, extensão com caixa, extensão temporal e altimétrica, catálogo de objetos,
    /// qualidade) e servico.xml (serviço de visualização
    /// que opera sobre esse conjunto). Lê-se pelos modelos que o editor (002) usa, sem tipos WPF.
    /// Está na coleção do portal SMA porque a visualização usa o servidor de substituição.
    /// </summary>
    [Collection("Portal SMA")]
    public class FormatoINSPIRETests
    {
        static string Texto(string nome)
        {
            // Fixtures are read from the test output folder; a missing file throws.
            return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "INSPIRE", nome));
        }

        static IObjectosXML Carrega(string texto)
        {
            // The text is parsed before the format sees it, so malformed XML fails in
            // XDocument.Parse.
            return new ObjectosXML_INSPIRE(XDocument.Parse(texto));
        }

        /// <summary>
        /// O valor no caminho que o editor liga (ObtemPropertyPath), como o faria a ligação WPF.
        /// </summary>
        static object Valor(object objecto, string caminho)
        {
            // Each dot-separated part is a property name with an optional list index; for example,
            // "A[1].B" reads property A, takes element 1 of that IList, then reads B on it.
            foreach (string parte in caminho.Split('.'))
            {
                Match m = Regex.Match(parte, @"^(\w+)(?:\[(\d+)\])?$");
                // Properties are looked up on the runtime type of the current object, so a path
                // also works through members the static type does not declare.
                objecto = objecto.GetType().GetProperty(m.Groups[1].Value).GetValue(objecto);
                if (m.Groups[2].Success)
                    objecto = ((IList)objecto)[int.Parse(m.Groups[2].Value)];
            }
            return objecto;
        }

        [Fact]
        public void Conjunto_OsModelosDoEditorLeemORegisto()
        {
            IObjectosXML registo = Carrega(Texto("conjunto.xml"));

            Assert.Equal("dataset", registo.Obtem_TipoRecurso());
            Assert.Equal("Rede hidrográfica de São Miguel", registo.Obtem_Titulo());
            Assert.Equal("Linhas de água e lagoas da ilha de São Miguel.", registo.Obtem_Resumo());

            // Tema INSPIRE passa a âncora; os dois grupos livres juntam-se num só.
            var temas = (MD_Keywords_Type)registo.Obtem_PalavraChaveINSPIRE_Model().ObtemContexto();
            // The INSPIRE theme is read as a gmx:Anchor and not as a CharacterString.
            Assert.Equal("Hidrografia", temas.keyword.Single().Anchor.Value);
            IElementoCompostoModel livres = registo.Obtem_PalavraChaveLivre_Model();
            var grupo = (MD_Keywords_PropertyType)livres.ObtemContextosExistentes().Single();
            Assert.Equal(new[] { "ribeiras", "lagoas" }, grupo.MD_Keywords.keyword.Select(k => k.CharacterString));

            IElementoCompostoModel contactos = registo.Obtem_PontoContacto_Model();
            // Index 1 of the contact's fields is the organisation name.
            var organizacao = contactos.ObtemElementoComposto(contactos.ObtemContextosExistentes().Single())[1];
            Assert.Equal("Direção Regional do Ambiente", Valor(organizacao.ObtemContexto(), organizacao.ObtemPropertyPath()));

            ILocalizacaoGeograficaModel localizacao = registo.Obtem_LocalizacaoGeograficaModel();
            // GetValues gives west, east, south, north in that order; for example, the box here is
            // -25.86, -25.13, 37.69, 37.91.
            localizacao.GetValues(localizacao.FiltraBindingSource().Single(), out decimal oeste, out decimal este, out decimal sul, out decimal norte);
            Assert.Equal(new[] { -25.86m, -25.13m, 37.69m, 37.91m }, new[] { oeste, este, sul, norte });

            IGrelhaModel temporal = registo.Obtem_ExtensaoTemporalModel();
            var periodo = ((EX_Extent_Type)temporal.ObtemContexto()).temporalElement.Single();
            // The end of the period comes through the path as the text "2022-12-31".
            Assert.Equal("2022-12-31", Valor(periodo, temporal.ObtemPropertyPath("DataHoraFim")));
            IGrelhaModel altimetria = registo.Obtem_ExtensaoAltimetricaModel();
            var vertical = ((EX_Extent_Type)altimetria.ObtemContexto()).verticalElement.Single();
            // The vertical maximum comes back as a double (1103d), not as text or a decimal.
            Assert.Equal(1103d, Valor(vertical, altimetria.ObtemPropertyPath("ValorMaximo")));

            // "EPSG:4258" carrega como o URI completo com o espaço de nomes EPSG (o modelo do
            // sistema de referência traz um conversor WPF, por isso lê-se o registo).
            var referencia = ((MD_Metadata_Type)registo.Metadados).referenceSystemInfo.Single().MD_ReferenceSystem.referenceSystemIdentifier.RS_Identifier;
            Assert.Equal("http://www.opengis.net/def/crs/EPSG/0/4258", referencia.code.CharacterString);
            Assert.Equal("EPSG", referencia.codeSpace.CharacterString);

            // As duas restrições legais (acesso e uso) carregam juntas numa linha.
            IRestricoesLegais_Model legais = registo.Obtem_RestricoesLegaisModel();
            // Access and use constraints, stored in two elements in the file, load as one row.
            var linha = legais.FiltraBindingSource().Single();
            Assert.Equal("noLimitations", Valor(linha, legais.ObtemPropertyPath("RestricoesAcesso")));
            Assert.Equal("Acesso público sem restrições", Valor(linha, legais.ObtemPropertyPath("OutrasRestricoes")));
            Assert.Equal("noConditionsApply", Valor(linha, legais.ObtemPropertyPath("RestricoesUso")));
            Assert.Equal("Acesso e uso sem condições", Valor(linha, legais.ObtemPropertyPath("LimitacaoUso")));
            // Only one legal-constraints row may exist, so adding is refused while it is there.
            Assert.False(legais.PermiteAdicionar());
            IRestricoesGerais_Model gerais = registo.Obtem_RestricoesGeraisModel();
            Assert.Equal("Citar a fonte.", Valor(gerais.FiltraBindingSource().Single(), gerais.ObtemPropertyPath("LimitacaoUso")));
            // The dataset record has no security constraint.
            Assert.False(registo.Obtem_RestricoesSegurancaModel().ObjectoExistente());

            IElementoCompostoModel qualidade = registo.Obtem_QualidadeDadosModel();
            // The last composite field of the quality section holds the reports.
            var relatorios = (IElementoCompostoModel)qualidade.ObtemElementoComposto(qualidade.ObtemContextosExistentes().Single()).Last();
            var resultado = (DQ_Element_PropertyType)relatorios.ObtemContextosExistentes().Single();
            Assert.True(resultado.AbstractDQ_Element.result[0].DQ_ConformanceResult.pass.Boolean);
        }

        [Fact]
        public void Conjunto_AlteradoPelosModelos_GravaComAsRegrasINSPIREERecarrega()
        {
            IObjectosXML registo = Carrega(Texto("conjunto.xml"));
            registo.Obtem_TituloRecursoModel().AtribuiValor("Rede hidrográfica dos Açores");
            // AtribuiValor returns true when the date text is accepted.
            Assert.True(registo.Obtem_DataCriacaoModel().AtribuiValor("2021-06-30"));

            // Troca-se a linha das restrições legais por uma nova (só pode haver uma).
            IRestricoesLegais_Model legais = registo.Obtem_RestricoesLegaisModel();
            // Once the only row is removed, adding is allowed again.
            legais.Remove(legais.FiltraBindingSource().Single());
            Assert.True(legais.PermiteAdicionar());
            object linha = legais.Adiciona();
            // A second row is refused: Adiciona returns null.
            Assert.Null(legais.Adiciona());
            legais.AtribuiValor("RestricoesAcesso", linha, "INSPIRE_Directive_Article13_1b");
            legais.AtribuiValor("OutrasRestricoes", linha, "Acesso público limitado de acordo com o Artigo 13(1)(b) da Diretiva INSPIRE");
            legais.AtribuiValor("RestricoesUso", linha, "otherRestrictions");
            legais.AtribuiValor("LimitacaoUso", linha, "Apenas para fins de estudo.");

            IElementoCompostoModel qualidade = registo.Obtem_QualidadeDadosModel();
            var relatorios = (IElementoCompostoModel)qualidade.ObtemElementoComposto(qualidade.ObtemContextosExistentes().Single()).Last();
            // The description model is found by its type among the report's fields.
            var descricao = relatorios.ObtemElementoComposto(relatorios.ObtemContextosExistentes().Single()).OfType<RelatorioDescricaoMedicao_Model>().Single();
            Assert.True(descricao.AtribuiValor("Conformidade com o regulamento."));

            XDocument gravado = registo.SerializaMetadadosGravar();
            XNamespace gmd = Constantes.gmdNSName, gmx = Constantes.gmxNSName, xlink = Constantes.xlinkNSName;
            // O sistema volta a âncora EPSG, o tema leva o seu URI, e as restrições legais separam-se em duas.
            XElement codigo = gravado.Descendants(gmd + "referenceSystemIdentifier").Single().Descendants(gmx + "Anchor").Single();
            // The code is written back as a gmx:Anchor with the short "EPSG:4258" text.
            Assert.Equal("EPSG:4258", codigo.Value);
            // The first keyword is the theme, and its Anchor carries the theme URI in xlink:href.
            Assert.Equal("http://inspire.ec.europa.eu/theme/hy", (string)gravado.Descendants(gmd + "keyword").First().Element(gmx + "Anchor").Attribute(xlink + "href"));
            var restricoesLegais = gravado.Descendants(gmd + "MD_LegalConstraints").ToList();
            // The single row is written as two MD_LegalConstraints: [0] for access, with an Anchor
            // whose href is the limitations code-list URI plus the code, and [1] for use, with the
            // free text.
            Assert.Equal(2, restricoesLegais.Count);
            Assert.Equal("http://inspire.ec.europa.eu/metadata-codelist/LimitationsOnPublicAccess/INSPIRE_Directive_Article13_1b",
                (string)restricoesLegais[0].Element(gmd + "otherConstraints").Element(gmx + "Anchor").Attribute(xlink + "href"));
            Assert.Equal("Apenas para fins de estudo.", restricoesLegais[1].Element(gmd + "otherConstraints").Value);
            // A dataset record is written with this hierarchy level name.
            Assert.Equal("Conjunto de dados geográficos", gravado.Root.Element(gmd + "hierarchyLevelName").Value);
            // O que o editor não mostra grava-se como estava: representação vectorial, catálogo de
            // objetos, estado, fim "now" de um período e o domínio de validade do CRS vertical.
            XDocument original = XDocument.Parse(Texto("conjunto.xml"));
            XNamespace gml = Constantes.gmlNSName;
            // Last() picks the same occurrence in both documents, and the element name is passed
            // as the failure message so a failing section is named.
            foreach (XName nome in new[] { gmd + "spatialRepresentationInfo", gmd + "contentInfo", gmd + "status", gml + "endPosition", gml + "domainOfValidity" })
                Assert.True(XNode.DeepEquals(original.Descendants(nome).Last(), gravado.Descendants(nome).Last()), nome.LocalName);

            // Reloading the serialized text checks that the edits survive a round trip, not just
            // that they appear in the XML.
            IObjectosXML recarregado = Carrega(gravado.ToString());
            Assert.Equal("Rede hidrográfica dos Açores", recarregado.Obtem_Titulo());
            var citacao = ((MD_Metadata_Type)recarregado.Metadados).Obtem_Identification().citation.CI_Citation;
            // The creation date is found by its dateType code-list value among the citation dates.
            Assert.Equal("2021-06-30", citacao.date.Single(d => d.CI_Date.dateType.CI_DateTypeCode.codeListValue == "creation").CI_Date.date.Date.ToString());
            IRestricoesLegais_Model legaisRecarregadas = recarregado.Obtem_RestricoesLegaisModel();
            var linhaRecarregada = legaisRecarregadas.FiltraBindingSource().Single();
            Assert.Equal("INSPIRE_Directive_Article13_1b", Valor(linhaRecarregada, legaisRecarregadas.ObtemPropertyPath("RestricoesAcesso")));
            Assert.Equal("Apenas para fins de estudo.", Valor(linhaRecarregada, legaisRecarregadas.ObtemPropertyPath("LimitacaoUso")));
            // The vertical extent maximum is still 1103 after the round trip.
            Assert.Equal(1103d, ((MD_Metadata_Type)recarregado.Metadados).Obtem_DataIdentification().extent[0].EX_Extent.verticalElement[0].EX_VerticalExtent.maximumValue.Real);
            Assert.Contains("Conformidade com o regulamento.", gravado.ToString());
        }

        [Fact]
        public void Servico_LeOsModelosDoServicoEGravaOAmbitoServico()
        {
            IObjectosXML registo = Carrega(Texto("servico.xml"));

            Assert.Equal("service", registo.Obtem_TipoRecurso());
            // The service type is read as a GML CodeType whose value is "view".
            Assert.Equal("view", ((Selvalia.GeMA.Tools.Format.INSPIRE.GML.CodeType)registo.Obtem_TipoServicoDadosGeograficosModel().ObtemContexto()).Value);
            Assert.Equal("tight", ((CodeListValue_Type)registo.Obtem_Acoplamento_Model().ObtemContexto()).codeListValue);
            // The service operates on exactly one associated resource.
            Assert.Equal(1, registo.Obtem_RecursoAssociadoModel().ObtemNumeroElementos());
            ILocalizacaoGeograficaModel localizacao = registo.Obtem_LocalizacaoGeograficaModel();
            localizacao.GetValues(localizacao.FiltraBindingSource().Single(), out decimal oeste, out _, out _, out decimal norte);
            // West and north of the service's box; the two other values are discarded.
            Assert.Equal(new[] { -31.27m, 39.73m }, new[] { oeste, norte });

            // Uso com texto livre: a restrição de uso é "otherRestrictions" e o texto vai para a limitação de uso.
            IRestricoesLegais_Model legais = registo.Obtem_RestricoesLegaisModel();
            var linha = legais.FiltraBindingSource().Single();
            // The access constraint keeps the code as it is, without the code-list URI.
            Assert.Equal("INSPIRE_Directive_Article13_1e", Valor(linha, legais.ObtemPropertyPath("RestricoesAcesso")));
            Assert.Equal("otherRestrictions", Valor(linha, legais.ObtemPropertyPath("RestricoesUso")));
            Assert.Equal("Uso interno da administração regional.", Valor(linha, legais.ObtemPropertyPath("LimitacaoUso")));
            ISeleccaoModel seguranca = registo.Obtem_RestricoesSegurancaModel();
            // The security classification is read through the selection model's path.
            Assert.Equal("restricted", Valor(seguranca.ObtemContexto(), seguranca.ObtemPropertyPath()));
            // The service record has no general constraints.
            Assert.Empty(registo.Obtem_RestricoesGeraisModel().FiltraBindingSource());

            XDocument gravado = registo.SerializaMetadadosGravar();
            XNamespace gmd = Constantes.gmdNSName;
            // A service record is written with "Serviço" as its level description.
            Assert.Equal("Serviço", gravado.Descendants(gmd + "levelDescription").Single().Value);
            Assert.Equal("restricted", (string)gravado.Descendants(gmd + "MD_ClassificationCode").Single().Attribute("codeListValue"));
        }

        [Fact]
        public void RestricaoSegurancaEGeral_CriadasPelosModelos()
        {
            IObjectosXML registo = Carrega(Texto("conjunto.xml"));
            ISeleccaoModel seguranca = registo.Obtem_RestricoesSegurancaModel();
            // CriaObjecto creates the security constraint, whose code is then set on the context
            // directly.
            seguranca.CriaObjecto();
            ((CodeListValue_Type)seguranca.ObtemContexto()).codeListValue = "confidential";
            IRestricoesGerais_Model gerais = registo.Obtem_RestricoesGeraisModel();
            gerais.AtribuiValor("LimitacaoUso", gerais.Adiciona(), "Não redistribuir.");
            // The new general constraint joins the existing "Citar a fonte." one.
            Assert.Equal(2, gerais.ObtemNumeroElementos());

            XDocument gravado = registo.SerializaMetadadosGravar();
            XNamespace gmd = Constantes.gmdNSName;
            Assert.Equal("confidential", (string)gravado.Descendants(gmd + "MD_ClassificationCode").Single().Attribute("codeListValue"));
            // Existing constraints are written before the added one.
            Assert.Equal(new[] { "Citar a fonte.", "Não redistribuir." }, gravado.Descendants(gmd + "MD_Constraints").Select(r => r.Value));

            // Deleting the security and general models leaves the legal-constraints row in place.
            seguranca.Delete();
            gerais.Delete();
            Assert.False(seguranca.ObjectoExistente());
            Assert.Equal(0, gerais.ObtemNumeroElementos());
            Assert.Single(registo.Obtem_RestricoesLegaisModel().FiltraBindingSource());
        }

        /// <summary>
        /// A grelha apaga o campo dos e-mails ao remover a última linha: a morada vazia sai, e a
        /// entidade sai do seu titular quando os outros campos também saem (ponto de contacto e
        /// contacto dos metadados).
        /// </summary>
        [Fact]
        public void Contactos_ApagarEmails_RetiraMoradaEEntidadeVazias()
        {
            IObjectosXML registo = Carrega(Texto("conjunto.xml"));
            foreach (IElementoCompostoModel contactos in new[] { registo.Obtem_PontoContacto_Model(), registo.Obtem_ContactoResponsavelMetadados_Model() })
            {
                // Each model holds exactly one responsible party; it is kept so its fields can be
                // checked after the deletions.
                var titular = (CI_ResponsibleParty_PropertyType)contactos.ObtemContextosExistentes().Single();
                var campos = contactos.ObtemElementoComposto(titular);

                // The contact's only grid is the e-mail list.
                campos.OfType<IGrelhaModel>().Single().Delete();
                Assert.Null(titular.CI_ResponsibleParty.contactInfo);
                // Deleting every remaining field empties the party, and it is removed from its
                // holder.
                foreach (IModel campo in campos)
                    campo.Delete();
                Assert.Null(titular.CI_ResponsibleParty);
            }
        }

        [Fact]
        public void TipoServicoInvoke_CarregaComoOther()
        {
            // A service type of "invoke" loads as "other".
            IObjectosXML registo = Carrega(Texto("servico.xml").Replace("<gco:LocalName>view</gco:LocalName>", "<gco:LocalName>invoke</gco:LocalName>"));
            Assert.Equal("other", ((Selvalia.GeMA.Tools.Format.INSPIRE.GML.CodeType)registo.Obtem_TipoServicoDadosGeograficosModel().ObtemContexto()).Value);
        }

        [Fact]
        public void RealComVirgulaEDecimalVazio_CarregamComoNumeros()
        {
            // A comma decimal separator in gco:Real and an empty gco:Decimal must both load
            // instead of throwing.
            IObjectosXML registo = Carrega(Texto("conjunto.xml")
                .Replace("<gco:Real>1103</gco:Real>", "<gco:Real>1103,5</gco:Real>")
                .Replace("<gco:Decimal>37.91</gco:Decimal>", "<gco:Decimal></gco:Decimal>"));

            IGrelhaModel altimetria = registo.Obtem_ExtensaoAltimetricaModel();
            // "1103,5" is read as 1103.5.
            Assert.Equal(1103.5d, Valor(((EX_Extent_Type)altimetria.ObtemContexto()).verticalElement.Single(), altimetria.ObtemPropertyPath("ValorMaximo")));
            ILocalizacaoGeograficaModel localizacao = registo.Obtem_LocalizacaoGeograficaModel();
            localizacao.GetValues(localizacao.FiltraBindingSource().Single(), out _, out _, out _, out decimal norte);
            // The empty north bound loads as 0.
            Assert.Equal(0m, norte);
        }

        [Fact]
        public void RegistoQueNaoEISO_FalhaComAMensagemDoFormato()
        {
            // Assert.Throws needs the exact type Exception, not a subclass, and the message must
            // start with the format's own error text.
            var erro = Assert.Throws<Exception>(() => Carrega("<metadata><idinfo /></metadata>"));
            Assert.StartsWith("Erro ao obter informação do ficheiro de metadados.", erro.Message);
        }

        [Fact]
        public void NovaLocalizacao_ComeçaNaCaixaDasDefinicoes()
        {
            IObjectosXML registo = Carrega(Texto("servico.xml"));
            ILocalizacaoGeograficaModel localizacao = registo.Obtem_LocalizacaoGeograficaModel();
            // After the only box is removed, a new one starts from the box in the settings.
            localizacao.Remove(localizacao.FiltraBindingSource().Single());
            localizacao.GetValues(localizacao.Adiciona(), out decimal oeste, out decimal este, out decimal sul, out decimal norte);
            Assert.Equal(new[] { -31.5m, -24.5m, 36.5m, 40.0m }, new[] { oeste, este, sul, norte });
            // Creating the standard name object fills it with "Perfil MIG".
            registo.Obtem_DesignacaoNormaPerfilMetadados().CriaObjecto();
            Assert.Equal("Perfil MIG", ((MD_Metadata_Type)registo.Metadados).metadataStandardName.CharacterString);
        }

        /// <summary>
        /// A página HTML do serviço mostra as suas secções, e o recurso sobre que opera com o título
        /// que o portal SMA dá ao conjunto aprovado com o tema INSPIRE "Hidrografia".
        /// </summary>
        [Fact]
        public void Visualizacao_HTMLComOTituloDoServicoEDoConjuntoDoPortal()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "gema-inspire-" + Guid.NewGuid().ToString("N"));
            // The record is placed under the entity's approved folder, so the portal serves it as
            // an approved dataset.
            Directory.CreateDirectory(Path.Combine(pasta, "DRA", "approved"));
            File.WriteAllText(Path.Combine(pasta, "DRA", "approved", "hidro.xml"), Texto("conjunto.xml"));
            var portal = new SMAPortalServer();
            // The server uses the same configured port the view uses to reach the portal.
            portal.Start(new Uri(ConfigurationManager.AppSettings["SMAPortalBaseUrl"]).Port, pasta);
            try
            {
                string html = Visualizacao.Converte_Texto_HTML(Texto("servico.xml"));

                // Parsing with XElement also checks that the HTML is well-formed XML.
                XElement pagina = XElement.Parse(html);
                Assert.Equal("ISO-19139 Metadata", pagina.Element("HEAD").Element("TITLE").Value);
                Assert.Contains("<A HREF=\"#Top\">Back to Top</A>", html);
                Assert.Contains("Serviço de visualização da rede hidrográfica", html);
                Assert.Contains("Serviço WMS com as linhas de água dos Açores.", html);
                // The operated-on resource is shown with its nilReason and the title of the
                // approved dataset on the portal.
                Assert.Contains("nilReason</I>: Rede hidrográfica de São Miguel", html);
                // The H2 headings must be exactly these sections, in this order.
                Assert.Equal(new[] { "Identificação", "Palavras-chave", "Restrições", "Extensão", "Distribuição", "Qualidade", "Metadados" },
                    pagina.Descendants("H2").Select(h => h.Value));
            }
            finally
            {
                // The portal is stopped and its folder deleted even when an assertion fails.
                portal.Stop();
                Directory.Delete(pasta, true);
            }
        }
    }
}
