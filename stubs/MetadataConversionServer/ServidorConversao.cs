// Replacement for the metadata conversion SOAP service that GeMA calls
// (IMetadataConversionProxyService.ConverterMetadados): a SOAP 1.1 endpoint on 127.0.0.1 that
// converts an FGDC/ESRI record into an ISO 19139 gmd:MD_Metadata, for what the FGDC/ESRI
// sections hold that ISO has a place for (file identifier, title, dates, abstract, purpose,
// contacts, keywords, language, bounding box). Where the FGDC sections are absent, it reads
// ArcGIS's own (dataIdInfo, mdContact, mdDateSt).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MetadataConversionServer
{
    public class ServidorConversao
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace tempuri = "http://tempuri.org/";
        private static readonly XNamespace gmd = "http://www.isotc211.org/2005/gmd";
        private static readonly XNamespace gco = "http://www.isotc211.org/2005/gco";
        private const string listaCodigos = "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#";
        private const string listaIdiomas = "http://www.loc.gov/standards/iso639-2/";

        /// <summary>
        /// ISO 639-1 para ISO 639-2/B, para as línguas que o modelo INSPIRE conhece.
        /// </summary>
        private static readonly Dictionary<string, string> idiomas = ("pt por en eng de ger bg bul cs cze da dan sk slo sl slv et est es spa fi fin fr fre " +
            "el gre nl dut hu hun ga gle it ita lv lav lt lit mt mlt pl pol ro rum sv swe").Split(' ').Chunk(2).ToDictionary(par => par[0], par => par[1]);

        /// <summary>
        /// CI_RoleCode pelo código numérico do ArcGIS (RoleCd value 001 a 011).
        /// </summary>
        private static readonly string[] funcoes = { "resourceProvider", "custodian", "owner", "user", "distributor", "originator",
            "pointOfContact", "principalInvestigator", "processor", "publisher", "author" };

        private readonly HttpListener listener = new HttpListener();

        public ServidorConversao(int porta)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = await listener.GetContextAsync(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Responde(contexto);
                }
            });
        }

        public void Stop()
        {
            listener.Close();
        }

        private static void Responde(HttpListenerContext contexto)
        {
            string resposta;
            int estado = 200;
            try
            {
                XDocument pedido = XDocument.Load(contexto.Request.InputStream);
                XElement operacao = pedido.Root.Element(soap + "Body").Elements().First();
                if (operacao.Name != tempuri + "ConverterMetadados")
                    throw new NotSupportedException("Operação desconhecida: " + operacao.Name.LocalName);

                string documento = (string)operacao.Element(tempuri + "documentoMetadados");
                XDocument iso = Converte(XDocument.Parse(documento));
                resposta = Envelope(new XElement(tempuri + "ConverterMetadadosResponse",
                    new XElement(tempuri + "ConverterMetadadosResult", iso.ToString())));
            }
            catch (Exception ex)
            {
                estado = 500;
                resposta = Envelope(new XElement(soap + "Fault",
                    new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message)));
            }

            byte[] bytes = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private static string Envelope(XElement corpo)
        {
            return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// FGDC/ESRI (raiz "metadata") para ISO 19139.
        /// </summary>
        public static XDocument Converte(XDocument fgdc)
        {
            XElement raiz = fgdc.Root;
            if (raiz == null || raiz.Name != "metadata")
                throw new ArgumentException("O documento não é FGDC/ESRI.");

            XElement idinfo = raiz.Element("idinfo");
            XElement citeinfo = idinfo?.Element("citation")?.Element("citeinfo");
            XElement descript = idinfo?.Element("descript");
            XElement bounding = idinfo?.Element("spdom")?.Element("bounding");
            string[] limites = { "westbc", "eastbc", "southbc", "northbc" };
            XElement dataIdInfo = raiz.Element("dataIdInfo");
            if (bounding == null)
            {
                bounding = dataIdInfo?.Element("dataExt")?.Element("geoEle")?.Element("GeoBndBox");
                limites = new[] { "westBL", "eastBL", "southBL", "northBL" };
            }

            string identificador = ((string)raiz.Element("Esri")?.Element("MetaID"))?.Trim('{', '}') ?? Guid.NewGuid().ToString();

            var identificacao = new XElement(gmd + "MD_DataIdentification",
                new XElement(gmd + "citation", new XElement(gmd + "CI_Citation",
                    Texto("title", (string)citeinfo?.Element("title") ?? (string)dataIdInfo?.Element("idCitation")?.Element("resTitle")),
                    Data(Texto(citeinfo?.Element("pubdate")), "publication"))),
                Texto("abstract", (string)descript?.Element("abstract") ?? (string)dataIdInfo?.Element("idAbs")),
                Opcional(descript?.Element("purpose"), e => Texto("purpose", e.Value)),
                Opcional(idinfo?.Element("ptcontac")?.Element("cntinfo"), c => new XElement(gmd + "pointOfContact", Responsavel(c, "pointOfContact"))),
                idinfo?.Element("keywords")?.Elements().Where(k => k.Name == "theme" || k.Name == "place").Select(PalavrasChave)
                    ?? dataIdInfo?.Elements("searchKeys").Select(p => new XElement(gmd + "descriptiveKeywords", new XElement(gmd + "MD_Keywords",
                        p.Elements("keyword").Select(k => Texto("keyword", k.Value.Trim()))))),
                new XElement(gmd + "language", Idioma(((string)descript?.Element("langdata"))?.Trim() ?? "por")),
                Opcional(bounding, b => new XElement(gmd + "extent", new XElement(gmd + "EX_Extent",
                    new XElement(gmd + "geographicElement", new XElement(gmd + "EX_GeographicBoundingBox",
                        Decimal("westBoundLongitude", b.Element(limites[0])), Decimal("eastBoundLongitude", b.Element(limites[1])),
                        Decimal("southBoundLatitude", b.Element(limites[2])), Decimal("northBoundLatitude", b.Element(limites[3]))))))));

            XElement metainfo = raiz.Element("metainfo");
            return new XDocument(new XElement(gmd + "MD_Metadata",
                new XAttribute(XNamespace.Xmlns + "gmd", gmd), new XAttribute(XNamespace.Xmlns + "gco", gco),
                Texto("fileIdentifier", identificador),
                new XElement(gmd + "hierarchyLevel", Codigo("MD_ScopeCode", "dataset")),
                Opcional(metainfo?.Element("metc")?.Element("cntinfo"), c => new XElement(gmd + "contact", Responsavel(c, "pointOfContact")))
                    ?? Opcional(raiz.Element("mdContact"), c => new XElement(gmd + "contact", ResponsavelArcGIS(c))),
                new XElement(gmd + "dateStamp", new XElement(gco + "Date", DataISO(Texto(metainfo?.Element("metd")) ?? Texto(raiz.Element("mdDateSt"))) ?? DateTime.Today.ToString("yyyy-MM-dd"))),
                new XElement(gmd + "identificationInfo", identificacao)));
        }

        private static XElement Opcional(XElement origem, Func<XElement, XElement> cria)
        {
            return origem == null ? null : cria(origem);
        }

        private static string Texto(XElement elemento)
        {
            return elemento == null ? null : elemento.Value.Trim();
        }

        private static XElement Texto(string nome, string valor)
        {
            return new XElement(gmd + nome, new XElement(gco + "CharacterString", valor ?? string.Empty));
        }

        private static XElement Decimal(string nome, XElement valor)
        {
            return new XElement(gmd + nome, new XElement(gco + "Decimal", Texto(valor)));
        }

        private static XElement Codigo(string lista, string valor)
        {
            return new XElement(gmd + lista, new XAttribute("codeList", listaCodigos + lista), new XAttribute("codeListValue", valor), valor);
        }

        /// <summary>
        /// gmd:LanguageCode da lista ISO 639-2: um código de duas letras passa ao seu código de três (pt: por).
        /// </summary>
        private static XElement Idioma(string idioma)
        {
            string codigo;
            if (!idiomas.TryGetValue(idioma.ToLowerInvariant(), out codigo))
                codigo = idioma.ToLowerInvariant();
            return new XElement(gmd + "LanguageCode", new XAttribute("codeList", listaIdiomas), new XAttribute("codeListValue", codigo), codigo);
        }

        /// <summary>
        /// Datas FGDC (aaaammdd, aaaamm ou aaaa) para aaaa-mm-dd; nulo se não for uma data.
        /// </summary>
        private static string DataISO(string data)
        {
            if (string.IsNullOrEmpty(data) || !data.All(char.IsDigit) || (data.Length != 4 && data.Length != 6 && data.Length != 8))
                return null;

            return data.Substring(0, 4) + "-" + (data.Length >= 6 ? data.Substring(4, 2) : "01") + "-" + (data.Length == 8 ? data.Substring(6, 2) : "01");
        }

        private static XElement Data(string data, string tipo)
        {
            string iso = DataISO(data);
            return iso == null ? null : new XElement(gmd + "date", new XElement(gmd + "CI_Date",
                new XElement(gmd + "date", new XElement(gco + "Date", iso)),
                new XElement(gmd + "dateType", Codigo("CI_DateTypeCode", tipo))));
        }

        private static XElement PalavrasChave(XElement grupo)
        {
            XName chave = grupo.Name.LocalName + "key";
            XName tesauro = grupo.Name.LocalName + "kt";
            return new XElement(gmd + "descriptiveKeywords", new XElement(gmd + "MD_Keywords",
                grupo.Elements(chave).Select(k => Texto("keyword", k.Value.Trim())),
                new XElement(gmd + "type", Codigo("MD_KeywordTypeCode", grupo.Name.LocalName == "theme" ? "theme" : "place")),
                Opcional(grupo.Element(tesauro), t => new XElement(gmd + "thesaurusName", new XElement(gmd + "CI_Citation",
                    Texto("title", t.Value.Trim()))))));
        }

        private static XElement Responsavel(XElement cntinfo, string funcao)
        {
            XElement primario = cntinfo.Element("cntorgp") ?? cntinfo.Element("cntperp");
            string organizacao = (string)primario?.Element("cntorg") ?? (string)cntinfo.Element("cntperp")?.Element("cntorg");
            string pessoa = (string)primario?.Element("cntper");
            XElement morada = cntinfo.Element("cntaddr");

            return new XElement(gmd + "CI_ResponsibleParty",
                pessoa == null ? null : Texto("individualName", pessoa),
                organizacao == null ? null : Texto("organisationName", organizacao),
                (string)cntinfo.Element("cntpos") == null ? null : Texto("positionName", (string)cntinfo.Element("cntpos")),
                new XElement(gmd + "contactInfo", new XElement(gmd + "CI_Contact",
                    new XElement(gmd + "phone", new XElement(gmd + "CI_Telephone",
                        cntinfo.Elements("cntvoice").Select(v => Texto("voice", v.Value.Trim())),
                        cntinfo.Elements("cntfax").Select(v => Texto("facsimile", v.Value.Trim())))),
                    new XElement(gmd + "address", new XElement(gmd + "CI_Address",
                        morada?.Elements("address").Select(a => Texto("deliveryPoint", a.Value.Trim())),
                        Opcional(morada?.Element("city"), c => Texto("city", c.Value.Trim())),
                        Opcional(morada?.Element("postal"), c => Texto("postalCode", c.Value.Trim())),
                        Opcional(morada?.Element("country"), c => Texto("country", c.Value.Trim())),
                        cntinfo.Elements("cntemail").Select(v => Texto("electronicMailAddress", v.Value.Trim())))))),
                new XElement(gmd + "role", Codigo("CI_RoleCode", funcao)));
        }

        /// <summary>
        /// Contacto nas secções do ArcGIS (mdContact): nome, organização, correio electrónico e função.
        /// </summary>
        private static XElement ResponsavelArcGIS(XElement contacto)
        {
            int codigo;
            string funcao = int.TryParse((string)contacto.Element("role")?.Element("RoleCd")?.Attribute("value"), out codigo) && codigo >= 1 && codigo <= funcoes.Length
                ? funcoes[codigo - 1] : "pointOfContact";
            return new XElement(gmd + "CI_ResponsibleParty",
                Opcional(contacto.Element("rpIndName"), e => Texto("individualName", e.Value.Trim())),
                Opcional(contacto.Element("rpOrgName"), e => Texto("organisationName", e.Value.Trim())),
                new XElement(gmd + "contactInfo", new XElement(gmd + "CI_Contact", new XElement(gmd + "address", new XElement(gmd + "CI_Address",
                    contacto.Elements("rpCntInfo").Elements("cntAddress").Elements("eMailAdd").Select(v => Texto("electronicMailAddress", v.Value.Trim())))))),
                new XElement(gmd + "role", Codigo("CI_RoleCode", funcao)));
        }
    }
}
