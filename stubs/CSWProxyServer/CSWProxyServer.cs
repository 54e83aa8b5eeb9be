// Stands in for the catalogue search proxy: the SOAP 1.1 service (contract namespace
// http://www.opengis.net/cat/csw/2.0.2/requests) that 009 Pesquisa calls through CSW_SOAP.CSWSoapClient.
// Answers GetRecords_Externo(uri, xmlPesquisa) on http://127.0.0.1:<port>/ (any path) with the ISO 19139 records
// (gmd:MD_Metadata) of a folder, whatever catalogue `uri` names: it reads the csw:GetRecords text, applies its
// ogc:Filter (And, Or, PropertyIsLike, PropertyIsEqualTo, PropertyIsNotEqualTo, PropertyIsGreaterThan[OrEqualTo],
// PropertyIsLessThan[OrEqualTo] on csw:AnyText, title, abstract/description, subject/keyword and the other queryables
// that 009 Pesquisa sends, and BBOX) and answers a csw:GetRecordsResponse. An outputSchema it does not know gets an ows:ExceptionReport
// (InvalidParameterValue, locator outputSchema); gmd records are answered as they are, csw records as csw:Record.
// By hand: dotnet run --project stubs/CSWProxyServer -- <port> <folder> [outputSchema ...]
//   (the output schemas it knows; by default http://www.isotc211.org/2005/gmd and http://www.opengis.net/cat/csw/2.0.2)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Stubs.CSWProxy
{
    public class CSWProxyServer
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace pedidos = "http://www.opengis.net/cat/csw/2.0.2/requests";
        static readonly XNamespace csw = "http://www.opengis.net/cat/csw/2.0.2";
        static readonly XNamespace gmd = "http://www.isotc211.org/2005/gmd";
        static readonly XNamespace gml = "http://www.opengis.net/gml";
        static readonly XNamespace ows = "http://www.opengis.net/ows";
        static readonly XNamespace dc = "http://purl.org/dc/elements/1.1/";
        static readonly XNamespace dct = "http://purl.org/dc/terms/";

        /// <summary>
        /// The queryables read from the record by XPath (APISO names, lower case), beside the ones in Valores.
        /// </summary>
        static readonly Dictionary<string, string> caminhos = new Dictionary<string, string>
        {
            { "type", "gmd:hierarchyLevel/gmd:MD_ScopeCode/@codeListValue" },
            { "resourceidentifier", "gmd:identificationInfo/*/gmd:citation/gmd:CI_Citation/gmd:identifier/*/gmd:code/*" },
            { "creationdate", Data("creation") },
            { "publicationdate", Data("publication") },
            { "revisiondate", Data("revision") },
            { "topiccategory", "gmd:identificationInfo/*/gmd:topicCategory/gmd:MD_TopicCategoryCode" },
            { "servicetype", "gmd:identificationInfo/*/srv:serviceType/gco:LocalName" },
            { "spatialresolution", "gmd:identificationInfo/*/gmd:spatialResolution/gmd:MD_Resolution/gmd:equivalentScale/gmd:MD_RepresentativeFraction/gmd:denominator/gco:Integer"
                                 + " | gmd:identificationInfo/*/gmd:spatialResolution/gmd:MD_Resolution/gmd:distance/gco:Distance" },
            { "organisationname", "gmd:identificationInfo/*/gmd:pointOfContact/gmd:CI_ResponsibleParty/gmd:organisationName/gco:CharacterString" },
            { "role", "gmd:identificationInfo/*/gmd:pointOfContact/gmd:CI_ResponsibleParty/gmd:role/gmd:CI_RoleCode/@codeListValue" },
        };
        static readonly XmlNamespaceManager espacosNomes = new XmlNamespaceManager(new NameTable());

        static CSWProxyServer()
        {
            espacosNomes.AddNamespace("gmd", gmd.NamespaceName);
            espacosNomes.AddNamespace("gco", "http://www.isotc211.org/2005/gco");
            espacosNomes.AddNamespace("srv", "http://www.isotc211.org/2005/srv");
        }

        static string Data(string tipo)
        {
            return "gmd:identificationInfo/*/gmd:citation/gmd:CI_Citation/gmd:date/gmd:CI_Date[gmd:dateType/gmd:CI_DateTypeCode/@codeListValue='" + tipo + "']/gmd:date/*";
        }

        HttpListener listener;
        string pasta;
        string[] esquemas;

        public static void Main(string[] args)
        {
            new CSWProxyServer().Start(int.Parse(args[0]), args[1], args.Skip(2).ToArray());
            Console.WriteLine("CSW proxy stand-in on http://127.0.0.1:" + args[0] + "/ serving " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port, string folder, params string[] outputSchemas)
        {
            pasta = folder;
            esquemas = outputSchemas.Length > 0 ? outputSchemas : new[] { gmd.NamespaceName, csw.NamespaceName };
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// One request at a time. A SOAP message the service cannot read gets a SOAP fault.
        /// </summary>
        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // Stop closed the listener

                XElement corpo;
                try
                {
                    XElement operacao = XDocument.Load(context.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                    if (operacao.Name != pedidos + "GetRecords_Externo")
                        throw new InvalidOperationException("Operação não suportada: " + operacao.Name.LocalName);
                    corpo = new XElement(pedidos + "GetRecords_ExternoResponse",
                        new XElement(pedidos + "GetRecords_ExternoResult", Responde((string)operacao.Element(pedidos + "xmlPesquisa")).ToString(SaveOptions.DisableFormatting)));
                    context.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    corpo = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
                    context.Response.StatusCode = 500;
                }

                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The csw:GetRecordsResponse for a csw:GetRecords text, or the ows:ExceptionReport of what it cannot do.
        /// </summary>
        XElement Responde(string xmlPesquisa)
        {
            XElement pedido = XElement.Parse(xmlPesquisa);
            string esquema = (string)pedido.Attribute("outputSchema") ?? csw.NamespaceName;
            if (!esquemas.Contains(esquema))
                return RelatorioExcepcao("outputSchema", "outputSchema não suportado: " + esquema);

            List<XElement> registos;
            try
            {
                XElement filtro = pedido.Descendants(XName.Get("Filter", "http://www.opengis.net/ogc")).Elements().FirstOrDefault();
                registos = Directory.GetFiles(pasta, "*.xml").OrderBy(f => f, StringComparer.Ordinal)
                    .Select(f => XElement.Load(f)).Where(r => r.Name == gmd + "MD_Metadata")
                    .Where(r => filtro == null || Cumpre(filtro, r)).ToList();
            }
            catch (ArgumentException ex)
            {
                return RelatorioExcepcao(ex.ParamName, ex.Message);
            }

            // The page always starts at the first match, because startPosition is never read. A
            // CSW 2.0.2 catalogue instead begins the page at startPosition, which is 1 by default.
            // For example, with 25 matches and maxRecords 10, every request here returns matches 1
            // to 10 with nextRecord 11.
            int maximo = (int?)pedido.Attribute("maxRecords") ?? 10;
            List<XElement> devolvidos = registos.Take(maximo).ToList();
            return new XElement(csw + "GetRecordsResponse", new XAttribute(XNamespace.Xmlns + "csw", csw), new XAttribute("version", "2.0.2"),
                new XElement(csw + "SearchStatus", new XAttribute("timestamp", DateTime.UtcNow.ToString("s"))),
                new XElement(csw + "SearchResults",
                    new XAttribute("numberOfRecordsMatched", registos.Count),
                    new XAttribute("numberOfRecordsReturned", devolvidos.Count),
                    new XAttribute("nextRecord", devolvidos.Count < registos.Count ? devolvidos.Count + 1 : 0),
                    new XAttribute("elementSet", "full"),
                    new XAttribute("recordSchema", esquema),
                    devolvidos.Select(r => esquema == gmd.NamespaceName ? r : RegistoCSW(r))));
        }

        static XElement RelatorioExcepcao(string localizacao, string texto)
        {
            return new XElement(ows + "ExceptionReport", new XAttribute(XNamespace.Xmlns + "ows", ows), new XAttribute("version", "1.2.0"),
                new XElement(ows + "Exception", new XAttribute("exceptionCode", "InvalidParameterValue"), new XAttribute("locator", localizacao),
                    new XElement(ows + "ExceptionText", texto)));
        }

        #region Filtro

        static bool Cumpre(XElement filtro, XElement registo)
        {
            switch (filtro.Name.LocalName)
            {
                case "And": return filtro.Elements().All(f => Cumpre(f, registo));
                case "Or": return filtro.Elements().Any(f => Cumpre(f, registo));
                case "PropertyIsLike":
                    Regex padrao = Padrao((string)filtro.Elements().Last(), (string)filtro.Attribute("wildCard"),
                                          (string)filtro.Attribute("singleChar"), (string)filtro.Attribute("escapeChar"));
                    return Valores(registo, (string)filtro.Elements().First()).Any(v => padrao.IsMatch(v));
                // PropertyIsEqualTo and the other comparisons ignore case and never read
                // matchCase. In OGC Filter 1.1, matchCase defaults to true, so a comparison that
                // omits it is case-sensitive.
                case "PropertyIsEqualTo":
                    return Valores(registo, (string)filtro.Elements().First()).Any(v => string.Equals(v, ((string)filtro.Elements().Last()).Trim(), StringComparison.OrdinalIgnoreCase));
                // Not equal: no value of the record equals the literal.
                case "PropertyIsNotEqualTo": return !Compara(filtro, registo, c => c == 0);
                case "PropertyIsGreaterThan": return Compara(filtro, registo, c => c > 0);
                case "PropertyIsGreaterThanOrEqualTo": return Compara(filtro, registo, c => c >= 0);
                case "PropertyIsLessThan": return Compara(filtro, registo, c => c < 0);
                case "PropertyIsLessThanOrEqualTo": return Compara(filtro, registo, c => c <= 0);
                case "BBOX":
                    double[] baixo = Coordenadas(filtro.Descendants(gml + "lowerCorner").First());
                    double[] cima = Coordenadas(filtro.Descendants(gml + "upperCorner").First());
                    // Intersects: some geographic bounding box of the record overlaps the envelope (longitude latitude).
                    return registo.Descendants(gmd + "EX_GeographicBoundingBox").Any(c =>
                        Limite(c, "westBoundLongitude") <= cima[0] && Limite(c, "eastBoundLongitude") >= baixo[0] &&
                        Limite(c, "southBoundLatitude") <= cima[1] && Limite(c, "northBoundLatitude") >= baixo[1]);
                default:
                    throw new ArgumentException("Operador de filtro não suportado: " + filtro.Name.LocalName, filtro.Name.LocalName);
            }
        }

        /// <summary>
        /// The values a queryable names in a record: csw:AnyText is all its text; title, abstract and keyword
        /// are read from its identification (apiso:description and apiso:subject are the abstract and the keywords).
        /// </summary>
        static IEnumerable<string> Valores(XElement registo, string propriedade)
        {
            var identificacao = registo.Elements(gmd + "identificationInfo").Elements();
            string nome = propriedade.Trim();
            switch (nome.Substring(nome.IndexOf(':') + 1).ToLowerInvariant())
            {
                case "anytext": return new[] { string.Join(" ", registo.DescendantNodes().OfType<XText>().Select(t => t.Value.Trim())) };
                case "title": return identificacao.Elements(gmd + "citation").Elements().Elements(gmd + "title").Select(e => e.Value.Trim());
                case "abstract": case "description": return identificacao.Elements(gmd + "abstract").Select(e => e.Value.Trim());
                case "subject": case "keyword": return registo.Descendants(gmd + "keyword").Select(e => e.Value.Trim());
                default:
                    string caminho;
                    if (!caminhos.TryGetValue(nome.Substring(nome.IndexOf(':') + 1).ToLowerInvariant(), out caminho))
                        throw new ArgumentException("Propriedade não suportada: " + propriedade, "PropertyName");
                    return ((IEnumerable<object>)registo.XPathEvaluate(caminho, espacosNomes))
                        .Select(n => (n as XAttribute)?.Value ?? ((XElement)n).Value).Select(v => v.Trim());
            }
        }

        /// <summary>
        /// Whether some value of the record compares with the literal as the condition asks: as numbers when both are
        /// numbers, as dates when both are dates (the record's ISO date, e.g. 2010-05-01, and the literal as the search
        /// form's date picker writes it, in this machine's culture), otherwise as text.
        /// </summary>
        static bool Compara(XElement filtro, XElement registo, Func<int, bool> condicao)
        {
            string literal = ((string)filtro.Elements().Last()).Trim();
            return Valores(registo, (string)filtro.Elements().First()).Any(v =>
            {
                double a, b;
                DateTime da, db;
                if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out a) && double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
                    return condicao(a.CompareTo(b));
                if (DateTime.TryParse(v, CultureInfo.InvariantCulture, DateTimeStyles.None, out da) && DateTime.TryParse(literal, CultureInfo.CurrentCulture, DateTimeStyles.None, out db))
                    return condicao(da.CompareTo(db));
                return condicao(string.Compare(v, literal, StringComparison.OrdinalIgnoreCase));
            });
        }

        static Regex Padrao(string literal, string wildCard, string singleChar, string escapeChar)
        {
            StringBuilder padrao = new StringBuilder("^");
            for (int i = 0; i < literal.Length; i++)
            {
                string c = literal[i].ToString();
                if (c == escapeChar && i + 1 < literal.Length) padrao.Append(Regex.Escape(literal[++i].ToString()));
                else if (c == wildCard) padrao.Append(".*");
                else if (c == singleChar) padrao.Append('.');
                else padrao.Append(Regex.Escape(c));
            }
            return new Regex(padrao.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        static double[] Coordenadas(XElement canto)
        {
            return canto.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        static double Limite(XElement caixa, string limite)
        {
            return double.Parse(caixa.Element(gmd + limite).Value.Trim(), CultureInfo.InvariantCulture);
        }

        #endregion

        /// <summary>
        /// A record as csw:Record (Dublin Core), for the outputSchema http://www.opengis.net/cat/csw/2.0.2.
        /// </summary>
        static XElement RegistoCSW(XElement registo)
        {
            XElement caixa = registo.Descendants(gmd + "EX_GeographicBoundingBox").FirstOrDefault();
            return new XElement(csw + "Record", new XAttribute(XNamespace.Xmlns + "dc", dc), new XAttribute(XNamespace.Xmlns + "dct", dct),
                new XElement(dc + "identifier", registo.Element(gmd + "fileIdentifier")?.Value.Trim()),
                Valores(registo, "title").Select(v => new XElement(dc + "title", v)),
                Valores(registo, "subject").Select(v => new XElement(dc + "subject", v)),
                Valores(registo, "abstract").Select(v => new XElement(dct + "abstract", v)),
                caixa == null ? null : new XElement(ows + "BoundingBox",
                    new XElement(ows + "LowerCorner", caixa.Element(gmd + "westBoundLongitude").Value.Trim() + " " + caixa.Element(gmd + "southBoundLatitude").Value.Trim()),
                    new XElement(ows + "UpperCorner", caixa.Element(gmd + "eastBoundLongitude").Value.Trim() + " " + caixa.Element(gmd + "northBoundLatitude").Value.Trim())));
        }
    }
}
