/*
 * Builds catalogue search requests (CSW 2.0.2 GetRecords), sends them through a SOAP client to a
 * relay service, and turns each answer into a list of FicheiroMetadados on the owning page. A
 * simple search serializes typed request objects through Obtem_XML. An advanced search
 * concatenates hand-written XML: a fixed opening, a filter built recursively from the tree's
 * nodes, and a fixed closing. Either request is stored in xmlPesquisa before sending, because
 * TrataResultados may rewrite and resend it when the server rejects the gmd output schema. Answers
 * go from the completion handler to CSWAsync_Completed, which parses them and hands them to
 * TrataResultados. TrataResultados either reports an ows ExceptionReport or dispatches on the root
 * element name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.Format.INSPIRE.CSW;
using Selvalia.GeMA.Tools.Format.INSPIRE.OGC;
using Selvalia.GeMA.Tools.Infrastructure;
using Selvalia.GeMA.Tools.Search.CSW_SOAP;
using ESRI.ArcGIS.Client.Geometry;
using System.IO;
using System.Xml;

namespace Selvalia.GeMA.Tools.Search
{
    /// <summary>
    /// Classe que representa a Pesquisa.
    /// </summary>
    public class Pesquisa
    {
        #region Variáveis Locais
        /// <summary>
        /// Page that supplies the service endpoint (FonteMetadados.CaminhoFonteMetadados) and
        /// receives the result list through its ListaFicheirosMetadados setter.
        /// </summary>
        private MainPage_PesquisaMetadados _mainPagePesquisaMetadados;
        /// <summary>
        /// Written into every request's maxRecords attribute, for both simple and advanced
        /// searches.
        /// </summary>
        private int _numeroMaximoResultados;
        /// <summary>
        /// Catalogue address handed to GetRecords_Externo as its first argument; the SOAP endpoint
        /// itself comes from the page's FonteMetadados.
        /// </summary>
        private string _URLCatalogoMetadados;
        /// <summary>
        /// Stays null until a simple search runs; the GetRecordsResponse handler picks its title
        /// text from whether this is null.
        /// </summary>
        private string _textoPesquisa;
        /// <summary>
        /// Request text of the search in progress. It is replaced by the csw:Record variant on an
        /// outputSchema rejection, and the POST path writes it as the request body.
        /// </summary>
        private string xmlPesquisa;
        #endregion

        #region Construtores
        /// <summary>
        /// Construtor da Classe Pesquisa
        /// </summary>
        /// <param name="mainPagePesquisaMetadados"></param> <summary> Interface Pesquisa </summary>
        /// <param name="numeroMaximoResultados"></param> <summary> Número máximo de resultados apresentados em cada Pesquisa </summary>
        public Pesquisa(MainPage_PesquisaMetadados mainPagePesquisaMetadados, int numeroMaximoResultados,
                        string URLCatalogoMetadados)
        {
            // Only stores the arguments; no request is sent until one of the Inicia_Pesquisa
            // methods is called.
            _mainPagePesquisaMetadados = mainPagePesquisaMetadados;
            _numeroMaximoResultados = numeroMaximoResultados;
             _URLCatalogoMetadados= URLCatalogoMetadados;
        }
        #endregion
        
        /// <summary>
        /// Efectua a pesquisa simples.
        /// </summary>
        /// <param name="textoPesquisar"></param> <summary>Texto a ser pesquisado</summary>
        public void Inicia_PesquisaSimples(string textoPesquisar)
        {
            try
            {
                // Kept so the result handler can tell a simple search from an advanced one.
                _textoPesquisa = textoPesquisar;
                // Starts with the gmd output schema; the request is retried with the csw schema
                // only if the server refuses this one.
                xmlPesquisa = Obtem_XMLPesquisaSimples(_textoPesquisa, "http://www.isotc211.org/2005/gmd", _numeroMaximoResultados);
                Inicia_PesquisaAux();
            }
            catch (Exception e)
            {
                // Failures while building or starting the request are shown to the user here
                // instead of propagating to the button handler.
                MessageBox.Show(e.Message); 
            }
        }

        /// <summary>
        /// Efectua a pesquisa avançada.
        /// </summary>
        /// <param name="Arvore_PesquisaAvancada"></param>
        public void Inicia_PesquisaAvancada(TreeView Arvore_PesquisaAvancada)
        {
            try
            {
                // Any exception from reading the tree controls or building the XML goes to the
                // caller, whose click handler shows it.
                xmlPesquisa = Obtem_XMLPesquisaAvancada(Arvore_PesquisaAvancada);
                Inicia_PesquisaAux();
            }
            catch (Exception e)
            {
                throw e;
            }
        }        

        private void Inicia_PesquisaAux()
        {
            // Always sends whatever xmlPesquisa currently holds, so a request rewritten by
            // TrataResultados is resent through the same path.
            Inicia_GetRecords(_URLCatalogoMetadados, xmlPesquisa);
        }
        
        private string ObtemXML_GetRecordById(string id, string outputSchema)
        {
            // Requests one record by id with the full element set; the caller chooses the output
            // schema, as with GetRecords.
            GetRecordByIdType GetRecordByIdTypeObject = new GetRecordByIdType()
            {
                service = "CSW",
                version = "2.0.2",
                outputFormat = "application/xml",
                outputSchema = outputSchema,
                ElementSetName = new ElementSetNameType()
                {
                    typeNames = null,
                    Value = ElementSetType.full
                },
                Id = new string[] { id }
            };

            return Obtem_XML(GetRecordByIdTypeObject);
        }

        private string ObtemMensagemErro_CasoOcorraExcepcao(XDocument resultadosX)
        {
            // Any other root, including a normal GetRecordsResponse, yields an empty string, which
            // TrataResultados reads as "no error".
            if (resultadosX.Root.Name == XName.Get("{http://www.opengis.net/ows}ExceptionReport"))
            {
                string mensagemErro = string.Empty;
                // Each part is read inside its own try, so a missing Exception element or
                // attribute drops only that line. The parts that were found still go into the
                // message.
                try
                {
                    mensagemErro += Environment.NewLine + "Código do Erro: " + resultadosX.Root.Element(XName.Get("{http://www.opengis.net/ows}Exception")).Attribute(XName.Get("exceptionCode")).Value;
                }
                catch { }
                try
                {
                    mensagemErro += Environment.NewLine + "Localização do Erro: " + resultadosX.Root.Element(XName.Get("{http://www.opengis.net/ows}Exception")).Attribute(XName.Get("locator")).Value;
                }
                catch { }
                try
                {
                    mensagemErro += Environment.NewLine + "Mensagem do Erro: " + resultadosX.Root.Element(XName.Get("{http://www.opengis.net/ows}Exception")).Element(XName.Get("ExceptionText")).Value;
                }
                catch { }

                // Each part starts with a newline, so the header is followed by a blank line.
                // Example: code "InvalidParameterValue" and locator "outputSchema" give the
                // header, an empty line, then "Código do Erro: InvalidParameterValue" and
                // "Localização do Erro: outputSchema".
                string textoInicioMensagemErro = "Ocorreu um erro no servidor:" + Environment.NewLine;
                // Empty here means the root was an ExceptionReport but none of the three parts
                // could be read, so a generic sentence replaces them.
                if (mensagemErro == string.Empty)
                {
                    mensagemErro = textoInicioMensagemErro + "Recebido um relatório de Excepção, o qual não foi possível interpretar.";
                }
                else
                {
                    mensagemErro = textoInicioMensagemErro + mensagemErro;
                }

                return mensagemErro;
            }
            else
            {
                return string.Empty;
            }
        }

        private void TrataResultados(XDocument resultadosX)
        {
            // The error text is built first and shown only if the schema fallback below does not
            // apply.
            string mensagemErro = ObtemMensagemErro_CasoOcorraExcepcao(resultadosX);

            if (mensagemErro != string.Empty)
            {
                // When the server refuses the gmd outputSchema, the same query is resent asking
                // for csw:Record. The new request goes through Inicia_PesquisaAux and arrives back
                // here as a new answer.
                string xmlPesquisaOutputSchemaCSW = ObtemXMLPesquisa_OutputSchemaCSW(resultadosX, xmlPesquisa);
                if (xmlPesquisaOutputSchemaCSW != null)
                {
                    xmlPesquisa = xmlPesquisaOutputSchemaCSW;
                    Inicia_PesquisaAux();
                }
                else
                {
                    MessageBox.Show(mensagemErro);
                }
            }
            else
            {
                // Dispatch is by local name only; any other root element is silently ignored.
                switch (resultadosX.Root.Name.LocalName)
                {
                    case "GetRecordsResponse": TrataResultados_GetRecordsResponse(resultadosX); break;
                    case "GetRecordByIdResponse": TrataResultados_GetRecordByIdResponse(resultadosX); break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// The request asking for csw:Record instead of gmd, when the report refuses its outputSchema; null for any
        /// other report.
        /// </summary>
        internal static string ObtemXMLPesquisa_OutputSchemaCSW(XDocument resultadosX, string xmlPesquisa)
        {
            // Reads the first ows:Exception's exceptionCode and locator and compares them
            // case-insensitively. A report without that element or either attribute throws here.
            // When reached from CSWAsync_Completed, that exception is shown by its catch.
            if (resultadosX.Root.Element(XName.Get("{http://www.opengis.net/ows}Exception")).Attribute(XName.Get("exceptionCode")).Value.Equals("InvalidParameterValue", StringComparison.CurrentCultureIgnoreCase)
                && resultadosX.Root.Element(XName.Get("{http://www.opengis.net/ows}Exception")).Attribute(XName.Get("locator")).Value.Equals("outputSchema", StringComparison.CurrentCultureIgnoreCase)
                )
            {
                // The swap only matches the attribute written exactly as outputSchema="…gmd" with
                // double quotes. That is the form produced by Obtem_StringInicioPesquisaXML. If
                // the text does not match, the returned string equals the input.
                return xmlPesquisa.Replace("outputSchema=\"" + "http://www.isotc211.org/2005/gmd" + "\"", "outputSchema=\"" + "http://www.opengis.net/cat/csw/2.0.2" + "\"");
            }
            return null;
        }

        private void TrataResultados_GetRecordByIdResponse(XDocument resultadosX)
        {
            MessageBox.Show("hello");
        }

        private void TrataResultados_GetRecordsResponse(XDocument resultadosX)
        {
            XElement rootElement = resultadosX.Root;

            string numeroRegistosDevolvidos;
            // The last child of the response root carries numberOfRecordsReturned. int.Parse
            // throws if the attribute is absent or not a whole number.
            XAttribute atributoNumeroRegistosDevolvidos = rootElement.Elements().Last().Attribute("numberOfRecordsReturned");
            numeroRegistosDevolvidos = atributoNumeroRegistosDevolvidos.Value;
            int numeroResultados = int.Parse(numeroRegistosDevolvidos);

            // painelNumeroResultados is static, so this updates the panel assigned by the most
            // recently constructed page. Its Children[1] is the TextBlock that holds the count.
            MainPage_PesquisaMetadados.painelNumeroResultados.Visibility = System.Windows.Visibility.Visible;
            (MainPage_PesquisaMetadados.painelNumeroResultados.Children[1] as System.Windows.Controls.TextBlock).Text = numeroResultados.ToString();


            string tituloResultados;
            if (_textoPesquisa != null)
            {
                tituloResultados = "Resultados Pesquisa: " + _textoPesquisa;
            }
            else
            {
                tituloResultados = "Resultados Pesquisa Avançada";
            }
            // Assigning through the property setter raises ListaFicheirosMetadadosActualizada,
            // which is how the page's listeners learn of new results.
            _mainPagePesquisaMetadados.ListaFicheirosMetadados = ObtemFicheirosMetadados(_mainPagePesquisaMetadados.FonteMetadados, resultadosX);
        }

        internal static ObservableCollection<FicheiroMetadados> ObtemFicheirosMetadados(IFonteMetadados fonteMetadados, XDocument resultadosX)
        {
            // Takes the records from the root's last child. For a response with SearchStatus then
            // SearchResults holding 3 records, this yields 3 elements. An empty SearchResults
            // gives an empty collection.
            List<XElement> resultados = (resultadosX.Elements().First().Elements().Last().Elements()).ToList();
            ObservableCollection<FicheiroMetadados> ficheirosMetadados = new ObservableCollection<FicheiroMetadados>();
            foreach (var resultado in resultados)
            {
                // Each record is copied into its own XDocument through a reader, so every
                // FicheiroMetadados gets a standalone document rooted at that record.
                ficheirosMetadados.Add(new FicheiroMetadados(fonteMetadados, XDocument.Load(resultado.CreateReader(ReaderOptions.None))));
            }
            return ficheirosMetadados;
        }

        #region Pesquisas incompletas '' POST e sua Callback''
        private void Inicia_Pesquisa_POST()
        {
            // Captured on the calling thread so ResponseCallback, which runs on a worker thread,
            // can post the result back to it.
            syncContext = SynchronizationContext.Current;

            string baseRequestUriString = "http://catalog.example/_layouts/SP_CSW_Server/CSW.asmx";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(baseRequestUriString, UriKind.Absolute));
            request.Method = "POST";
            // The body is written later in RequestStreamCallback, once the request stream is
            // available.
            IAsyncResult asyncResult = request.BeginGetRequestStream(new AsyncCallback(RequestStreamCallback), request);
        }

        private void RequestStreamCallback(IAsyncResult ar)
        {
            HttpWebRequest request = ar.AsyncState as HttpWebRequest;
            // Set here, before EndGetRequestStream, so the header is in place before any body is
            // written.
            request.ContentType = "application/xml";

            Stream postStream = request.EndGetRequestStream(ar);
            StreamWriter sw = new StreamWriter(postStream);
            sw.Write(xmlPesquisa);
            // Closing the writer also closes the request stream, which has to happen before
            // BeginGetResponse.
            sw.Close();

            // The answer arrives in ResponseCallback on another thread.
            request.BeginGetResponse(new AsyncCallback(ResponseCallback), request);
        }

        private void ResponseCallback(IAsyncResult ar)
        {
            //get request state from IAsyncResult as AsyncState
            HttpWebRequest request = ar.AsyncState as HttpWebRequest;

            //get Response from request
            WebResponse webResponse = null;
            // On WebException or SecurityException, webResponse stays null and only statusString
            // records the reason. The null response is still posted, and ExtractResponse then
            // ignores it.
            try
            {
                webResponse = request.EndGetResponse(ar);
            }
            catch (WebException we)
            {
                statusString = we.Status.ToString();
            }
            catch (System.Security.SecurityException se)
            {
                statusString = se.Message;
                if (statusString == string.Empty)
                    statusString = se.InnerException.Message;
            }

            // Posts to the context captured in Inicia_Pesquisa_POST, so ExtractResponse and the
            // handlers it calls run on that context's thread.
            syncContext.Post(new SendOrPostCallback(ExtractResponse), webResponse);
        }

        /// <summary>
        /// Set only by Inicia_Pesquisa_POST; ResponseCallback needs it set before it runs.
        /// </summary>
        SynchronizationContext syncContext;

        /// <summary>
        /// Holds the WebException status or SecurityException message from the last failed POST.
        /// </summary>
        private string statusString;
        private void ExtractResponse(object state)
        {
            //use state object to create HttpWebResponse
            HttpWebResponse response = state as HttpWebResponse;

            // Only an HTTP 200 response is parsed; a null response or any other status leads to
            // nothing being done.
            if (response != null && response.StatusCode == HttpStatusCode.OK)
            {
                StreamReader sr = new StreamReader(response.GetResponseStream());
                XDocument x = XDocument.Parse(sr.ReadToEnd());
                TrataResultados(x);
            }
        } 
        #endregion

        #region Inícios Pesquisa Simples
        private void Inicia_GetRecordById()
        {
        }

        private void Inicia_GetRecords(string uri, string xmlPesquisa)
        {
            // A new client and binding are built for every search, so the completion handler is
            // attached only once per client.
            BasicHttpBinding securedBinding = new BasicHttpBinding();
            // Upper bound, in bytes, on the size of the SOAP answer.
            securedBinding.MaxReceivedMessageSize = 2146435072;
            // Allows string content of up to 262144 characters (256 × 1024) in a single read.
            securedBinding.ReaderQuotas.MaxStringContentLength = 262144;
            // The SOAP endpoint is the metadata source's path, while the catalogue URL travels as
            // an operation argument.
            CSWSoapClient client = new CSWSoapClient(securedBinding, new EndpointAddress(_mainPagePesquisaMetadados.FonteMetadados.CaminhoFonteMetadados));
            client.GetRecords_ExternoCompleted += new EventHandler<GetRecords_ExternoCompletedEventArgs>(GetRecords_ExternoCompleted);
            client.GetRecords_ExternoAsync(uri, xmlPesquisa);
        }

        void CSW_GetRecordByIdCompleted(object sender, GetRecordByIdCompletedEventArgs e)
        {
            Exception error = e.Error;
            CSWAsync_Completed(error, e.Result);
        }

        void GetRecords_ExternoCompleted(object sender, GetRecords_ExternoCompletedEventArgs e)
        {
            
            Exception error = e.Error;
            // Shows the generic message when there is an error, a null result, or an empty result.
            // Example: Error null and Result "" give !(true && true) || true, which is true.
            if (!(error == null && e.Result != null) || e.Result == string.Empty)
            {
                MessageBox.Show("Erro: Falha no processamento no servidor.");
            }
            else
            {
                //Retirado o Argumento do Getrecords_ExternoCOmpletedEvent Args, referência para os dados de retorno da operação
                CSWAsync_Completed(error, e.Result);
            }
        }
        #endregion

        void CSWAsync_Completed(Exception error, String result)
        {
            try
            {
                // Parse errors and any exception raised while handling the result are caught below
                // and shown with the server-message prefix.
                XDocument x = XDocument.Parse(result);
                TrataResultados(x);
            }
            catch (Exception e)
            {
                MessageBox.Show("Mensagem de erro do servidor: " + e.Message);
            }
        }
        
        internal static string Obtem_XMLPesquisaSimples(string textoPesquisar, string outputSchema, int numeroMaximoResultados)
        {
            // Produces a GetRecords request for csw:Record with the full element set and a single
            // PropertyIsLike on csw:AnyText. Example: "rios" becomes the literal "*rios*".
            GetRecordsType getRecordsTypeObject = new GetRecordsType()
            {
                service = "CSW",
                version = "2.0.2",
                resultType = ResultType1.results,
                outputSchema = outputSchema,
                maxRecords = numeroMaximoResultados.ToString(),
                Item = new QueryType()
                {
                    typeNames = new XmlQualifiedName[] { new XmlQualifiedName("Record", "http://www.opengis.net/cat/csw/2.0.2") },
                    Items = new ElementSetNameType[] 
                    {
                        new ElementSetNameType() 
                        {
                            typeNames = null,
                            Value = ElementSetType.full
                        }
                    },
                    Constraint = new QueryConstraintType()
                    {
                        version = "1.1.0",
                        Item = new FilterType()
                        {
                            Items = new object[] { 
                                            new PropertyIsLikeType()
                                            {
                                                // Escape character is empty here, unlike the
                                                // advanced search, which uses a backslash.
                                                wildCard = "*",
                                                singleChar = "?",
                                                escapeChar = "",
                                                PropertyName = new PropertyNameType() { Text = new string[] { "csw:AnyText" } },
                                                Literal = new LiteralType() { Any = new string[] { "*"  + textoPesquisar + "*"} }
                                            }
                            },
                            ItemsElementName = new ItemsChoiceType13[] 
                            {
                                ItemsChoiceType13.PropertyIsLike
                            }
                        }
                    }
                }
            };

            return Obtem_XML(getRecordsTypeObject);
        }

        private string Obtem_XMLPesquisaAvancada(TreeView Arvore_PesquisaAvancada)
        {
            // Opening and closing fragments wrap one filter expression built from the tree.
            string stringInicio = Obtem_StringInicioPesquisaXML(_numeroMaximoResultados);
            string stringFim = Obtem_StringFimPesquisaXML();

            // Only the first top-level node is read; the whole filter must hang under it.
            TreeViewItem itemRaiz = (TreeViewItem)Arvore_PesquisaAvancada.Items[0];
            string stringMeio = Obtem_MeioXML(itemRaiz);

            return stringInicio + stringMeio + stringFim;
        }

        //METODO RECURSIVO, COM TRANSVERSAL PRE-ORDEM DOS NODOS DA ARVORE DE DECISÃO REPRESENTANTES DA PESQUISA AVANÇADA
        private string Obtem_MeioXML(TreeViewItem itemArvore)
        {
            StackPanel painelHorizontal = (StackPanel)itemArvore.Header;
            // The operator label decides which XML this node produces: a logical wrapper, a
            // comparison, or a bounding box.
            string tipoOperador = ((painelHorizontal.Children[InterfaceUtilizador.Coluna_TipoOperador] as Label).Content).ToString();
            string textoPesquisar = Obtem_TextoPesquisar(painelHorizontal);

            switch (tipoOperador)
            {
                case "Operador Lógico":
                    string tipoOperadorLogico = (painelHorizontal.Children[InterfaceUtilizador.Coluna_EOu] as Label).Content.ToString();
                    string operadorLogicoXML;
                    // "E" maps to ogc:And; any other label falls back to ogc:Or.
                    if (tipoOperadorLogico == "E") { operadorLogicoXML = "ogc:And"; }
                    else { operadorLogicoXML = "ogc:Or"; }
                    string condicoesFilhasXML = string.Empty;
                    // Pre-order walk: each child's XML is appended in tree order. Example: an "E"
                    // node with two comparisons gives <ogc:And><ogc:PropertyIsLike
                    // …/><ogc:PropertyIsEqualTo …/></ogc:And>. A node with no children gives an
                    // empty <ogc:And></ogc:And>.
                    foreach (TreeViewItem treeViewItem in itemArvore.Items)
                    {
                        condicoesFilhasXML += Obtem_MeioXML(treeViewItem);
                    }
                    return "<" + operadorLogicoXML + ">" + condicoesFilhasXML + "</" + operadorLogicoXML + ">";

                case "Operador Comparativo":
                    string campoPesquisar = (painelHorizontal.Children[InterfaceUtilizador.Coluna_SeleccaoCampoPesquisa] as ComboBox).SelectionBoxItem.ToString();
                    // Turns the combo box's displayed label into the queryable name used in
                    // ogc:PropertyName.
                    campoPesquisar = InterfaceUtilizador.Obtem_NomeCampoPesquisar(campoPesquisar);

                    string tipoComparacao = (painelHorizontal.Children[InterfaceUtilizador.Coluna_TipoComparacao] as ComboBox).SelectionBoxItem.ToString();

                    string literalXML;
                    // Only "Contém" wraps the value in wildcards; every other comparison sends the
                    // value unchanged.
                    if (tipoComparacao == "Contém")
                    {
                        literalXML = ObtemXML_OGCLiteral("*" + textoPesquisar + "*");
                    }
                    else
                    {
                        literalXML = ObtemXML_OGCLiteral(textoPesquisar);
                    }

                    string nomeElementoPropertyIs = Obtem_NomeElementoPropertyIs(tipoComparacao);
                    string propertyNameXML = ObtemXML_OGCPropertyName(campoPesquisar);
                    return ObtemXML_OGCPropertyIs(nomeElementoPropertyIs, propertyNameXML, literalXML);

                case "Operador Geográfico":
                    // The extent is read from the map control that is the first child of the
                    // Canvas in the map column.
                    Envelope extentMapa = ((painelHorizontal.Children[InterfaceUtilizador.Coluna_Mapa] as Canvas).Children[0] as ESRI.ArcGIS.Client.Map).Extent;
                    return ObtemXML_OGCBBOX(extentMapa);


                default:
                    break;
            }
            // Unknown operator labels contribute nothing to the filter.
            return string.Empty;
        }

        private string Obtem_TextoPesquisar(StackPanel painelHorizontal)
        {
            try
            {
                // Types are compared exactly with GetType, so a subclass of these controls falls
                // through to the empty string.
                object controloValor = painelHorizontal.Children[InterfaceUtilizador.Coluna_ValorPesquisar];
                if (controloValor.GetType() == typeof(TextBox))
                {
                    return (controloValor as TextBox).Text;
                }
                else if (controloValor.GetType() == typeof(DatePicker))
                {
                    return (controloValor as DatePicker).Text;
                }
                else if (controloValor.GetType() == typeof(ComboBox))
                {
                    string textoMostradoCombobox = (controloValor as ComboBox).SelectionBoxItem.ToString();
                    // Coded-list fields show a readable label; the search field chosen in the same
                    // row picks which Constantes table translates it into the code sent.
                    switch (((painelHorizontal.Children[InterfaceUtilizador.Coluna_SeleccaoCampoPesquisa] as ComboBox).SelectionBoxItem.ToString()))
                    {
                        case "Categoria temática":
                            return Constantes.Obtem_CategoriaTematicaCorrespondente(textoMostradoCombobox);

                        case "Tipo de serviço de dados geográficos":
                            return Constantes.Obtem_TipoServicoDadosGeograficosCorrespondente(textoMostradoCombobox);
                        case "Função da entidade responsável":
                            return Constantes.Obtem_FuncaoEntidadeResponsavelCorrespondente(textoMostradoCombobox);
                        default:
                            // Caught by the catch below, so an unsupported field yields an empty
                            // value rather than an error.
                            throw new Exception("Pesquisa não implementada.");

                    }
                }
                return string.Empty;
            }
            catch
            {
                // Any exception while reading the controls results in an empty search text.
                return string.Empty;
            }
        }

        //INICIO ObtemXML_Filter Para Pesquisa Avançada
        private string Obtem_NomeElementoPropertyIs(string tipoComparacao)
        {
            string nomeElementoPropertyIs;
            // Maps each comparison label shown in the interface to its OGC filter element name.
            switch (tipoComparacao)
            {
                case "Contém": nomeElementoPropertyIs = "PropertyIsLike"; break;
                case "Igual a": nomeElementoPropertyIs = "PropertyIsEqualTo"; break;
                case "Diferente de": nomeElementoPropertyIs = "PropertyIsNotEqualTo"; break;
                case "Maior que": nomeElementoPropertyIs = "PropertyIsGreaterThan"; break;
                case "Maior ou igual a": nomeElementoPropertyIs = "PropertyIsGreaterThanOrEqualTo"; break;
                case "Menor que": nomeElementoPropertyIs = "PropertyIsLessThan"; break;
                case "Menor ou igual a": nomeElementoPropertyIs = "PropertyIsLessThanOrEqualTo"; break;
                default:
                    // For an unknown label the user is told, and an empty name is returned to the
                    // caller.
                    MessageBox.Show("Tipo de Pesquisa seleccionado não implementado!");
                    return string.Empty;
            }
            return nomeElementoPropertyIs;
        }

        internal static string ObtemXML_OGCBBOX(Envelope extentMapa)
        {
            string bboxXML = "<ogc:BBOX>";
            // Compares against the record's ows:BoundingBox.
            bboxXML += "<ogc:PropertyName>ows:BoundingBox</ogc:PropertyName>";

            bboxXML += "<gml:Envelope>";
            // Corners are "X Y" pairs separated by a space. Replacing ',' with '.' turns a
            // comma-decimal culture's output into XML decimals, e.g. "-8,5" becomes "-8.5".
            bboxXML += "<gml:lowerCorner>" + extentMapa.XMin.ToString().Replace(',', '.') + " " + extentMapa.YMin.ToString().Replace(',', '.') + "</gml:lowerCorner>";
            bboxXML += "<gml:upperCorner>" + extentMapa.XMax.ToString().Replace(',', '.') + " " + extentMapa.YMax.ToString().Replace(',', '.') + "</gml:upperCorner>";
            bboxXML += "</gml:Envelope>";

            bboxXML += "</ogc:BBOX>";

            return bboxXML;
        }

        private static string ObtemXML_OGCLiteral(string textoPesquisar)
        {
            string literalXML = "<ogc:Literal>";
            // Escapes <, >, &, " and ', so "A&B" is sent as "A&amp;B".
            literalXML += System.Security.SecurityElement.Escape(textoPesquisar);
            literalXML += "</ogc:Literal>";
            return literalXML;
        }

        private static string ObtemXML_OGCPropertyIs(string nomeElementoPropertyIs, string propertyNameXML, string literalXML)
        {
            // Every comparison element gets the same wildcard attributes, with a backslash as the
            // escape character, even when the operator is not PropertyIsLike.
            string propertyIsXML = "<ogc:" + nomeElementoPropertyIs + " wildCard=\"*\" singleChar=\"?\" escapeChar=\"\\\">";
            propertyIsXML += propertyNameXML;
            propertyIsXML += literalXML;
            propertyIsXML += "</ogc:" + nomeElementoPropertyIs + ">";
            return propertyIsXML;
        }

        private static string ObtemXML_OGCPropertyName(string campoPesquisar)
        {
            string propertyNameXML = "<ogc:PropertyName>";
            // The field name is inserted as given, without escaping.
            propertyNameXML += campoPesquisar;
            propertyNameXML += "</ogc:PropertyName>";
            return propertyNameXML;
        }

        internal static string Obtem_StringFimPesquisaXML()
        {
            // Closes, in reverse order, the four elements opened by Obtem_StringInicioPesquisaXML.
            return "</ogc:Filter> </csw:Constraint> </csw:Query> </csw:GetRecords>";
        }

        internal static string Obtem_StringInicioPesquisaXML(int numeroMaximoResultados)
        {
            // Declares every namespace prefix that the hand-built filter may use (ogc, gml, ows
            // and the metadata prefixes) on the root element.
            string stringInicio = "<csw:GetRecords " +
                      "xmlns:ows=\"http://www.opengis.net/ows\" " +
                      "xmlns:gco=\"http://www.isotc211.org/2005/gco\" " +
                      "xmlns:dc=\"http://purl.org/dc/elements/1.1/\" " +
                      "xmlns:gml=\"http://www.opengis.net/gml\" " +
                      "xmlns:xlink=\"http://www.w3.org/1999/xlink\" " +
                      "xmlns:dct=\"http://purl.org/dc/terms/\" " +
                      "xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" " +
                      "xmlns:ogc=\"http://www.opengis.net/ogc\" " +
                      "service=\"CSW\" " +
                      "version=\"2.0.2\" " +
                      "resultType=\"results\" " +
                      "outputSchema=\"http://www.isotc211.org/2005/gmd\" " +
                      "maxRecords=\"";
            stringInicio += numeroMaximoResultados.ToString();
            // Queries gmd:MD_Metadata, and the opening ends inside ogc:Filter, so the middle
            // fragment must be the filter's content.
            stringInicio += "\" " +
                      "xmlns:csw=\"http://www.opengis.net/cat/csw/2.0.2\">" +
                      "<csw:Query typeNames=\"gmd:MD_Metadata\"> " + 
                      "<csw:Constraint version=\"1.1.0\"> " +
                      "<ogc:Filter> ";
            return stringInicio;
        }
        //FIM ObtemXML_Filter Para Pesquisa Avançada

        #region XMLs
        private GetRecordsType Obtem_ConteudoPedido_DiscoverMetadata(XmlQualifiedName queryTypeName)
        {
            GetRecordsType request = new GetRecordsType();
            request.service = "CSW";
            request.version = "2.0.2";
            // Fixed at 10 records, independent of the configured maximum.
            request.maxRecords = "10";
            request.resultType = ResultType1.results;

            QueryType query = new QueryType();
            query.typeNames = (new List<XmlQualifiedName>() { queryTypeName }).ToArray();

            QueryConstraintType queryConstraint = new QueryConstraintType();
            FilterType filter = new FilterType();
            // Title pattern "*inspire" matches titles ending in "inspire"; "\\" is a single
            // backslash as the escape character.
            PropertyIsLikeType likeTitulo = Obtem_PropertyIsLike("*",
                                                                       "?",
                                                                        "\\",
                                                                        "apiso:title",
                                                                        "*inspire"
                                                                        );

            filter.Items = new PropertyIsLikeType[] { likeTitulo };
            filter.ItemsElementName = new ItemsChoiceType13[] { ItemsChoiceType13.PropertyIsLike };
            queryConstraint.Item = filter;
            queryConstraint.version = "1.1.0";


            query.Constraint = queryConstraint;

            return request;
        }

        private static PropertyIsLikeType Obtem_PropertyIsLike(string wildCard,
                                                               string singleChar,
                                                               string escapeChar,
                                                               string campoPesquisar,
                                                               string textoPesquisar
                                                              )
        {
            PropertyIsLikeType result = new PropertyIsLikeType();
            result.wildCard = wildCard;
            result.singleChar = singleChar;
            result.escapeChar = escapeChar;

            PropertyNameType pnt = new PropertyNameType();
            pnt.Text = new string[] { campoPesquisar};

            LiteralType tipoLiteral = new LiteralType();
            // XDocument.Parse throws an XmlException when the text contains markup characters such
            // as an unescaped "<" or "&".
            string xmlTipoLiteral = "<ogc:Any xmlns:ogc='http://www.opengis.net/ogc'>" + textoPesquisar + "</ogc:Any>";
            XDocument temp__XDoc = XDocument.Parse(xmlTipoLiteral);

            result.PropertyName = pnt;
            result.Literal = tipoLiteral;
            return result;
        }

        private static BinaryComparisonOpType Obtem_PropertyIsEqualTo(string campoPesquisar,
                                                               string textoPesquisar
                                                              )
        {
            BinaryComparisonOpType result = new BinaryComparisonOpType();
            
            PropertyNameType pnt = new PropertyNameType();
            pnt.Text = new string[] { campoPesquisar };

            LiteralType tipoLiteral = new LiteralType();
            string xmlTipoLiteral = "<ogc:Any xmlns:ogc='http://www.opengis.net/ogc'>" + textoPesquisar + "</ogc:Any>";
            XDocument temp__XDoc = XDocument.Parse(xmlTipoLiteral);

            // Order matters for a binary comparison: the property name comes first, then the
            // literal.
            result.expression = (new List<ExpressionType>() { pnt, tipoLiteral }).ToArray();
            return result;
        }
        #endregion


        #region Funções XML Serialization
        public static string Obtem_XML(object objectoSerializavel)
        {
            // Prefix-to-namespace map handed to the generic serializer. Dictionary.Add throws
            // ArgumentException if a prefix is added twice.
            Dictionary<string, string> namespacesDictionary = new Dictionary<string, string>();
            namespacesDictionary.Add("dc", "http://purl.org/dc/elements/1.1/");
            namespacesDictionary.Add("dct", "http://purl.org/dc/terms/");
            namespacesDictionary.Add("csw", "http://www.opengis.net/cat/csw/2.0.2");
            namespacesDictionary.Add("gmd", "http://www.isotc211.org/2005/gmd");
            namespacesDictionary.Add("gco", "http://www.isotc211.org/2005/gco");
            namespacesDictionary.Add("gml", "http://www.opengis.net/gml");
            namespacesDictionary.Add("ogc", "http://www.opengis.net/ogc");
            namespacesDictionary.Add("ows", "http://www.opengis.net/ows");
            namespacesDictionary.Add("srv", "http://www.isotc211.org/2005/srv");
            namespacesDictionary.Add("xlink", "http://www.w3.org/1999/xlink");

            return Selvalia.GeMA.Tools.Generic.X.Obtem_XML(objectoSerializavel, namespacesDictionary);
        } 
        #endregion
    }
}
