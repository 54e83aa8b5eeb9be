using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using System.Windows.Forms;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using System.Net;
using System.Xml.XPath;

namespace Selvalia.GeMA.Tools.Generic
{
    /// <summary>
    /// Classe para operar com ficheiros XML
    /// </summary>
    public static class X
    {
        /// <summary>
        /// Lista de localizações de ficheiros disponíveis através de chamadas WebServices
        /// </summary>
        public const string Localizacao_URL = "URL";
        public const string Localizacao_Path = "Path";


        // ELEMENTOS ESPECÍFICOS A RETORNAR NO XML DE RESULTADO
        private const string ElementoXML_MensagemErro = "msgErro";
        private const string ElementoXML_Resultado = "resultado";
        private const string ElementoXML_Resultados = "resultados";
        private const string ElementoXML_TipoAlerta = "tipoAlerta";
        private const string Alerta_Encarnado = "Alerta Encarnado"; //Alerta fatal
        // FIM - ELEMENTOS ESPECÍFICOS A RETORNAR NO XML DE RESULTADO

        // Atributo local utilizado para processar resultados de validação de Metadados contra XML Schema internamente
        private static XElement resultadosXMLValidacaoSchema;

        /// <summary>
        /// Validar um ficheiro XML segundo um conjunto de Schemas
        /// </summary>
        /// <param name="ficheiroValidarURL"></param>
        /// <param name="conjuntoSchemas"></param>
        /// <returns></returns>
        public static XElement Valida_Schema(string ficheiroValidarURL, XmlSchemaSet conjuntoSchemas)
        {
            try
            {

                // The results element is a static field shared by both overloads and the event
                // handler. A validation that starts while another is running replaces the element
                // the other run is filling, so results from concurrent calls can mix.
                resultadosXMLValidacaoSchema = new XElement(ElementoXML_Resultados);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;

                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;

                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(Valida_Schema_Evento_Erro);
                settings.Schemas = conjuntoSchemas;

                XmlReader xmlRead = XmlReader.Create(ficheiroValidarURL, settings);

                // Reading to the end is what drives validation. Each error or warning raises the
                // handler, which appends one "resultado" element, while malformed XML throws and
                // is rethrown. An empty "resultados" element therefore means no validation events
                // were raised.
                while (xmlRead.Read()) { }

                xmlRead.Close();
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the exception's stack trace to this line.
                throw e;
            }

            return resultadosXMLValidacaoSchema;
        }

        /// <summary>
        /// Validar um ficheiro XML segundo um conjunto de Schemas
        /// </summary>
        /// <param name="ficheiroValidarXmlReader"></param>
        /// <param name="conjuntoSchemas"></param>
        /// <returns></returns>
        public static XElement Valida_Schema(XmlReader ficheiroValidarXmlReader, XmlSchemaSet conjuntoSchemas)
        {
            try
            {

                resultadosXMLValidacaoSchema = new XElement(ElementoXML_Resultados);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;

                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings;

                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(Valida_Schema_Evento_Erro);
                settings.Schemas = conjuntoSchemas;

                XmlReader xmlRead = XmlReader.Create(ficheiroValidarXmlReader, settings);

                while (xmlRead.Read()) { }

                xmlRead.Close();
            }
            catch (Exception e)
            {
                throw e;
            }

            return resultadosXMLValidacaoSchema;
        }

        /// <summary>
        /// Event Handler responsável por processar os resultados da validação do XML segundo os XSD de Validação
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Valida_Schema_Evento_Erro(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            // Each event becomes <resultado><tipoAlerta>Alerta
            // Encarnado</tipoAlerta><msgErro>message</msgErro></resultado>. Warnings get the same
            // fatal alert type as errors, because the severity is not inspected.
            XElement erroXML = new XElement(ElementoXML_Resultado);
            erroXML.Add(new XElement(ElementoXML_TipoAlerta));
            erroXML.Element(ElementoXML_TipoAlerta).Value = Alerta_Encarnado;
            erroXML.Add(new XElement(ElementoXML_MensagemErro));
            erroXML.Element(ElementoXML_MensagemErro).Value = e.Message;

            resultadosXMLValidacaoSchema.Add(erroXML);
        }

        /// <summary>
        /// Método utilizado para retornar um Atributo de um elemento XML do documento de metadados a validar
        /// </summary>
        /// <param name="elementoX"></param>
        /// <param name="nomeAtributo"></param>
        /// <returns></returns>
        public static string ObtemAtributoSeExistir(XElement elementoX, string nomeAtributo)
        {
            // A missing attribute gives an empty string, so it cannot be told apart from an
            // attribute whose value is empty.
            if (elementoX.Attributes(nomeAtributo).Count() == 0)
            {
                return string.Empty;
            }
            else
            {
                return elementoX.Attribute(nomeAtributo).Value;
            }
        }

        /// <summary>
        /// Deserializa o Conteúdo do XML (metadados) 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="documentoX"></param>
        /// <returns></returns>
        public static T DesserializaMetadados<T>(XDocument documentoX)
        {
            // The empty default namespace means the root element must match T's XmlRoot or type
            // name. Any deserialization failure is replaced by a generic exception without the
            // inner cause.
            XmlSerializer ser = new XmlSerializer(typeof(T), "");

            try
            {
                return (T)ser.Deserialize(documentoX.CreateReader());
            }
            catch 
            {
                throw new Exception("Erro ao obter informação do ficheiro de metadados");
            }
        }

        /// <summary>
        /// Faz um dump a um objecto serializável gerando documento XML
        /// </summary>
        /// <param name="objectoSerializavel"></param>
        /// <returns></returns>
        public static string Obtem_XML(object objectoSerializavel)
        {
            return Obtem_XML(objectoSerializavel, null);
        }

        /// <summary>
        /// Faz um dump a um objecto serializável gerando documento XML
        /// </summary>
        /// <param name="objectoSerializavel"></param>
        /// <param name="dicionarioEspacosNomes"></param>
        /// <returns></returns>
        public static string Obtem_XML(object objectoSerializavel, Dictionary<string, string> dicionarioEspacosNomes)
        {
            MemoryStream mm = new MemoryStream();
            XmlWriter xmlw = XmlWriter.Create(mm, new XmlWriterSettings() { Encoding = Encoding.UTF8 });

            XmlSerializerNamespaces xmlsn = null;

            if (dicionarioEspacosNomes != null && dicionarioEspacosNomes.Count > 0)
            {
                xmlsn = new XmlSerializerNamespaces();
                foreach (KeyValuePair<string, string> kvp in dicionarioEspacosNomes)
                {
                    xmlsn.Add(kvp.Key, kvp.Value);
                }
            }

            XmlSerializer xmls;
            try
            {
                xmls = new XmlSerializer(objectoSerializavel.GetType());
            }
            catch (Exception e)
            {
                throw e;
            }

            if (xmlsn == null)
            {
                xmls.Serialize(xmlw, objectoSerializavel);
            }
            else
            {
                xmls.Serialize(xmlw, objectoSerializavel, xmlsn);
            }

            // The writer is never flushed or closed before the buffer is read. Output that the
            // XmlWriter still holds in its own buffer may not have reached the MemoryStream yet.
            byte[] bytes = mm.GetBuffer();

            // If serialization produced no bytes, the trimmed string is empty and the index check
            // below throws IndexOutOfRangeException.
            string byteConvertido = new UTF8Encoding().GetString(bytes, 0, bytes.Length).Trim('\0');

            // GetBuffer returns the whole internal buffer, including unused capacity past the
            // written length, so the decoded text is padded with NUL characters; Trim('\0')
            // removes them. The first character can then be the UTF-8 byte order mark written by
            // the XmlWriter, which is stripped so the string starts at the XML declaration.
            if (byteConvertido[0] == 65279)
            {
                byteConvertido = byteConvertido.Substring(1);
            }

            return byteConvertido;
        }

        /// <summary>
        /// Converte um Documento XML para um array de bytes para gravar em disco
        /// </summary>
        /// <param name="documentoXConverter"></param>
        /// <returns></returns>
        public static byte[] XDocument_2_ByteArray(XDocument documentoXConverter)
        {
            // The declaration is written by hand because XElement.ToString omits it. Only the root
            // is kept, so nodes outside the root are lost.
            string conteudoFicheiro = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + documentoXConverter.Root.ToString();

            return Converter.String_2_ByteArray(conteudoFicheiro);
        }

        /// <summary>
        /// Coloca o Cabeçalho do ficheiro XML no Documento após gravação em disco
        /// </summary>
        /// <param name="caminhoFicheiro"></param>
        public static void Coloca_Cabecalho_XML(string caminhoFicheiro)
        {
            // Abrir o documento recebido por parametro para leitura
            FileStream streamDocumentoFonte = File.Open(caminhoFicheiro, FileMode.Open, FileAccess.Read);

            // Cria leitor de ficheiros sobre o documento XML de entrada
            TextReader tr = new StreamReader(streamDocumentoFonte);

            // Criar documento destino
            string ficheiroFinalTemporario = caminhoFicheiro + "_";

            // The temporary file is the same path with "_" appended. It is deleted first because
            // AppendAllText would otherwise add to a leftover file.
            if (File.Exists(ficheiroFinalTemporario)) File.Delete(ficheiroFinalTemporario);

            string conteudoFicheiro = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

            // Inserir o cabeçalho de saida caso não exista na origem
            File.AppendAllText(ficheiroFinalTemporario, conteudoFicheiro, Encoding.UTF8);

            string linhaFicheiro = tr.ReadLine();
            // If the source already starts with a declaration, that first line is dropped so the
            // file keeps exactly one declaration. An empty file makes ReadLine return null and
            // this line throw.
            if (!linhaFicheiro.StartsWith("<?xml "))
            {
                File.AppendAllText(ficheiroFinalTemporario, Environment.NewLine + linhaFicheiro, Encoding.UTF8);
            }

            // Copiar as restantes linhas do documento XML de origem para o ficheiro temporário
            File.AppendAllText(ficheiroFinalTemporario, Environment.NewLine + tr.ReadToEnd(), Encoding.UTF8);

            // The source stream must be closed before the original file can be deleted and
            // replaced. Until the Move succeeds, only the "_" copy holds the content.
            streamDocumentoFonte.Close();

            File.Delete(caminhoFicheiro);
            File.Move(ficheiroFinalTemporario, caminhoFicheiro);
        }

        /// <summary>
        /// Coluna a corrigir auxiliar na correcção do elemento qualificado por namespace
        /// </summary>
        public static string Coluna_ElementoXML = "Elemento XML";
        public static string Coluna_ValorElementoXML = "Valor do Elemento XML";
        public static string Coluna_IndiceElementoXML = "Índice do Elemento XML";

        /// <summary>
        /// Corrige nomes de elementos in-line utilizados pelo Windows Communication Foundation e que não foram possíveis de remover através de manipulacão dos parametros de serialização de objectos .NET
        /// </summary>
        /// <param name="documentoX"></param>
        /// <param name="XPath"></param>
        /// <param name="namespaceNovo"></param>
        /// <param name="nomeElementoNovo"></param>
        public static void Corrige_Nomes_Elementos(XDocument documentoX, string XPath, XNamespace namespaceNovo, string nomeElementoNovo, XmlNamespaceManager gestorEspacoNomes)
        {
            // Each matched element is replaced by a new element with the new name. Its child
            // elements are moved across, or, for a leaf, only its text is copied. Attributes of
            // the old element are not carried over.
            foreach (XElement elemento in documentoX.Root.XPathSelectElements(XPath, gestorEspacoNomes))
            {
                XElement elementoNovo = new XElement(namespaceNovo.GetName(nomeElementoNovo));

                if (elemento.HasElements)
                {
                    foreach (XElement elementoFilho in elemento.Elements())
                    {
                        elementoNovo.Add(elementoFilho);
                    }
                }
                else
                {
                    elementoNovo.Value = elemento.Value;
                }

                elemento.ReplaceWith(elementoNovo);
            }
        }


        /// <summary>
        /// This overload only builds names and never changes the document.
        /// </summary>
        public static void Corrige_Nomes_Elementos(XDocument documentoX, string XPath, XNamespace namespaceNovo, string nomeElementoNovo)
        {
            foreach (XElement elemento in documentoX.Root.XPathSelectElements(XPath))
            {
                namespaceNovo.GetName(nomeElementoNovo);
            }
        }

        /// <summary>
        /// Retira namespaces de todos os elementos do documento XML
        /// </summary>
        /// <param name="documentoX"></param>
        /// <returns></returns>
        public static XDocument Remove_Namespaces_DocumentoX(XDocument documentoX)
        {
            foreach (XElement elemento in documentoX.Descendants())
            {
                // This assigns names only by local name. Namespace declaration attributes are
                // removed from the elements, so no declared prefix or default namespace is left.
                elemento.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
                elemento.Name = elemento.Name.LocalName;
            }

            return documentoX;
        }

        /// <summary>
        /// Método utilizado para alterar o valor de um dado elemento no documento de metadados aberto na aplicação.
        /// Caso se detecte que o elemento a alterar devolve mais do que um resultado no path XML indicado, a alteração
        /// é cancelada.
        /// Devolve o número de elementos encontrados no path XML indicado.
        /// </summary>
        /// <param name="elementoMetadados"></param>
        /// <param name="valorAtribuirElementoMetadados"></param>
        public static int AlteraValorElementoXMLMetadados(XDocument documentoX, string elementoMetadados, string valorAtribuirElementoMetadados)
        {              
            // Removing "[]" keeps the empty index brackets written by the grid from making the
            // XPath invalid. Any other index, such as "[2]", is kept.
            IEnumerable<XElement> elementosResultado = documentoX.XPathSelectElements(elementoMetadados.Replace("[]", ""));

            int numElementosEncontrados = elementosResultado.Count();
            // Only a path that matches exactly one element is changed. A count of 0 or more than 1
            // is returned unchanged, so callers can tell a missing element from an ambiguous one.
            if (numElementosEncontrados != 1)
            {
                return numElementosEncontrados;
            }

            elementosResultado.First().Value = valorAtribuirElementoMetadados.ToString();
            return numElementosEncontrados;
        }

        /// <summary>
        /// Método utilizado para alterar o valor de um dado elemento no documento de metadados aberto na aplicação.
        /// Caso se detecte que o elemento a alterar devolve mais do que um resultado no path XML indicado, a alteração
        /// é cancelada.
        /// Devolve o número de elementos encontrados no path XML indicado.
        /// </summary>
        /// <param name="elementoMetadados"></param>
        /// <param name="valorAtribuirElementoMetadados"></param>
        public static int AlteraValorElementoXMLMetadados(XDocument documentoX, string elementoMetadados, string valorAtribuirElementoMetadados, IXmlNamespaceResolver gestorEspacoNomes)
        {
            IEnumerable<XElement> elementosResultado = documentoX.XPathSelectElements(elementoMetadados.Replace("[]", ""), gestorEspacoNomes);

            int numElementosEncontrados = elementosResultado.Count();
            if (numElementosEncontrados != 1)
            {
                return numElementosEncontrados;
            }

            elementosResultado.First().Value = valorAtribuirElementoMetadados.ToString();
            return numElementosEncontrados;
        }

        /// <summary>
        /// Método que, dado um caminho para um elemento, retorna todos os descendentes invocados pelo XPath 
        /// </summary>
        /// <param name="documentoX"></param>
        /// <param name="caminhoElementoMetadados"></param>
        /// <returns></returns>
        public static List<XElement> ObtemElementoMetadados(XDocument documentoX, string caminhoElementoMetadados)
        {
            return documentoX.XPathSelectElements(caminhoElementoMetadados).ToList<XElement>();
        }

        /// <summary>
        /// Método que, dado um caminho para um elemento, retorna todos os descendentes invocados pelo XPath 
        /// </summary>
        /// <param name="documentoX"></param>
        /// <param name="caminhoElementoMetadados"></param>
        /// <param name="gestorEspacoNomes"></param>
        /// <returns></returns>
        public static List<XElement> ObtemElementoMetadados(XDocument documentoX, string caminhoElementoMetadados, XmlNamespaceManager gestorEspacoNomes)
        {
            return documentoX.XPathSelectElements(caminhoElementoMetadados, gestorEspacoNomes).ToList<XElement>();
        }

        /// <summary>
        /// Insere um Elemento no Documento de Metadados
        /// </summary>
        /// <param name="caminhoElementoX"></param>
        /// <param name="valorElementoX"></param>
        public static void InsereElemento(XDocument documentoX, string caminhoElementoX, string valorElementoX)
        {
            // The name of the new element comes from the last path step without its predicate, for
            // example "/a/b[2]" gives "b". The new element is created without a namespace and is
            // appended as the last child of the first match's parent. A path with no match makes
            // First() throw.
            int indexOfBarra = caminhoElementoX.LastIndexOf('/');
            if (indexOfBarra == -1)
            {
                throw new Exception("Caminho do Elemento XML Inválido: " + caminhoElementoX);
            }

            string nomeElementoX = caminhoElementoX.Substring(indexOfBarra + 1);

            int indiceParentesesRecto = nomeElementoX.IndexOf('[');

            if (indiceParentesesRecto != -1)
            {
                nomeElementoX = nomeElementoX.Substring(0, indiceParentesesRecto);
            }

            XElement novoElementoMetadados = new XElement(nomeElementoX);
            novoElementoMetadados.Value = valorElementoX;
            documentoX.XPathSelectElements(caminhoElementoX).First().Parent.Add(novoElementoMetadados);
        }

        /// <summary>
        /// Remove um Elemento do Documento de Metadados
        /// </summary>
        /// <param name="caminhoElementoX"></param>
        public static void RemoveElemento(XDocument documentoX, string caminhoElementoX)
        {
            // The element is removed by removing the parent's child elements and re-adding the other
            // child elements. The parent's attributes and any text, comments or processing
            // instructions are kept. A path that matches nothing makes elementoRemover null,
            // which throws on .Parent.
            XElement elementoRemover = documentoX.XPathSelectElement(caminhoElementoX);

            XElement elementoPai = elementoRemover.Parent;

            List<XElement> restantesElementosFilhos = new List<XElement>();

            foreach (XElement elemento in elementoPai.Elements())
            {
                if (elemento != elementoRemover)
                {
                    restantesElementosFilhos.Add(elemento);
                }
            }

            elementoPai.Elements().Remove();

            foreach (XElement elemento in restantesElementosFilhos)
            {
                elementoPai.Add(elemento);
            }
        }

        /// <summary>
        /// Devolve o caminho completo de um elemento XML
        /// </summary>
        /// <param name="elementoX"></param>
        /// <returns></returns>
        public static string ObterCaminhoCompletoElementoXML(XElement elementoX)
        {
            if (elementoX == null)
            {
                throw new ArgumentNullException("element");
            }

            Func<XElement, string> relativeXPath = e =>
            {
                int index = e.IndexPosition();
                string name = e.Name.LocalName;

                // Comparing an XNamespace with string.Empty uses XNamespace's implicit conversion,
                // so this test is true only for elements in a non-empty namespace.
                if (e.Name.Namespace != null && e.Name.Namespace != string.Empty)
                {
                    // The XPath should be formed with namespaces and indexes
                    if (index != -1)
                    {
                        // The prefix is the last three characters of the namespace URI, not a
                        // registered prefix. For example, "…/gmd" gives "gmd:". Any resolver used
                        // to evaluate these paths must map exactly those three-character prefixes,
                        // and a namespace URI shorter than three characters throws.
                        return string.Format("/{2}:{0}[{1}]", name, index.ToString(), e.Name.NamespaceName.Substring(e.Name.NamespaceName.Length - 3));
                    }

                    return "/" + e.Name.NamespaceName.Substring(e.Name.NamespaceName.Length - 3) + ":" + name;
                }

                // The XPath should be formed only with indexes
                if (index != -1)
                {
                    return string.Format("/{0}[{1}]", name, index.ToString());
                }

                return "/" + name;
            };

            // Generate the final XPath by walking up the XML tree
            // and evaluating the relative XPaths of each parent
            return
                string.Concat(
                (from ancestor in elementoX.Ancestors()
                 select relativeXPath(ancestor))
                     .Reverse().ToArray())
                    + relativeXPath(elementoX);
        }

        private static int IndexPosition(this XElement element)
        {
            if (element == null) { throw new ArgumentNullException("element"); }

            if (element.Parent == null)
            {
                // Element is the root, no index is required
                return -1;
            }

            // Determine the index of the "element" within its parent
            int i = 1;
            // The position counts only siblings with the same expanded name and starts at 1,
            // matching XPath positional predicates.
            foreach (XElement sibling in element.Parent.Elements(element.Name))
            {
                if (sibling == element)
                {
                    return i;
                }
                i++;
            }

            // Reached only when the parent no longer lists the element among its children.
            throw new InvalidOperationException("element has been removed from its parent.");
        }

        /// <summary>
        /// Método que verifica se um dado elemento é ou não folha num documento XML
        /// </summary>
        /// <param name="stringDocumentoX"></param>
        /// <param name="caminhoElementoX"></param>
        /// <returns></returns>
        public static bool ElementoFolha(string stringDocumentoX, string caminhoElementoX)
        {
            // The document is re-parsed on every call. A path with no match makes the result null,
            // and .HasElements then throws NullReferenceException.
            return !XDocument.Parse(stringDocumentoX).XPathSelectElement(caminhoElementoX).HasElements;
        }

        /// <summary>
        /// Método que verifica se um dado elemento é ou não folha num documento XML com Default NameSpace
        /// </summary>
        /// <param name="stringDocumentoX"></param>
        /// <param name="caminhoElementoX"></param>
        /// <returns></returns>
        public static bool ElementoFolha(string stringDocumentoX, string caminhoElementoX, IXmlNamespaceResolver gestorEspacoNomes)
        {
            return !XDocument.Parse(stringDocumentoX).XPathSelectElement(caminhoElementoX, gestorEspacoNomes).HasElements;
        }

        /// <summary>
        /// Método que devolve uma Serialização XML de um Elemento do Documento XML a partir da sua descrição XPath
        /// </summary>
        /// <param name="stringDocumentoXML"></param>
        /// <param name="caminhoElemento"></param>
        /// <returns></returns>
        public static string ObtemStringXMLElemento(string stringDocumentoXML, string caminhoElemento)
        {
            return XDocument.Parse(stringDocumentoXML).XPathSelectElement(caminhoElemento).ToString();
        }

        /// <summary>
        /// Método responsável por preencher a Arvore dos Metadados tendo em consideração a String (STRING_CONTENTMETADADOSXMLEXTERNO) do documento de metadados aberto
        /// </summary>
        /// <param name="arvore"></param>
        /// <param name="metadadosStringXML"></param>
        public static void PreencheArvoreMetadados(Arvore_View arvore, string metadadosStringXML)
        {
            arvore.Items.Clear();
            // The tree view gets one node per root element, and only leaves get the element's text
            // as a tooltip. Names are shown in expanded form, so namespaced elements appear as
            // "{uri}name".
            foreach (XElement elementoX in XDocument.Parse(metadadosStringXML).Elements())
            {
                Arvore_Item_View noRaiz = new Arvore_Item_View();
                noRaiz.Header = elementoX.Name.ToString();
                    
                arvore.Items.Add(noRaiz);

                if (elementoX.HasElements)
                {
                    PreencheArvoreMetadados(noRaiz, elementoX.Elements());
                }
            }
        }

        /// <summary>
        /// Método responsável por preencher a Arvore dos Metadados. Método recursivo que percorre os elementos do documento XML de metadados
        /// </summary>
        /// <param name="noRaiz"></param>
        /// <param name="elementosX"></param>
        private static void PreencheArvoreMetadados(Arvore_Item_View noRaiz, IEnumerable<XElement> elementosX)
        {
            foreach (XElement elementoX in elementosX)
            {
                Arvore_Item_View noRaizNovo = new Arvore_Item_View();
                noRaizNovo.Header = elementoX.Name.ToString();
                if (!elementoX.HasElements)
                {
                    noRaizNovo.ToolTip = elementoX.Value;
                }

                noRaiz.Items.Add(noRaizNovo);

                if (elementoX.HasElements)
                {
                    PreencheArvoreMetadados(noRaizNovo, elementoX.Elements());
                }
            }
        }

        /// <summary>
        /// Método utilizado para Gravar em disco a String XML de metadados em edição
        /// </summary>
        /// <param name="caminhoFicheiro"></param>
        /// <param name="stringConteudoXML"></param>
        public static void GravarFicheiroXMLDisco(string caminhoFicheiro, string stringConteudoXML)
        {
            // Save writes the document with XDocument's own declaration and formatting, not the
            // original text.
            XDocument.Parse(stringConteudoXML).Save(caminhoFicheiro);
        }

        /// <summary>
        /// Calcula o nome do elemento e o índice que o representa em cada elemento XML existente na String XML recebida como parâmetro
        /// </summary>
        /// <param name="stringXML"></param>
        public static DataTable ReparteElementosXML(string stringXML)
        {
            // Descendants() walks the document in document order, excluding the document itself,
            // so rows follow the tree top-down, including the root.
            IEnumerable<XElement> elementos = XDocument.Parse(stringXML).Descendants();
            DataTable tabelaElementosXML = new DataTable();
            tabelaElementosXML.Columns.Add(new DataColumn(Coluna_ElementoXML, typeof(string)) { ReadOnly = true });
            tabelaElementosXML.Columns.Add(new DataColumn(Coluna_ValorElementoXML, typeof(string)) { ReadOnly = false });
            tabelaElementosXML.Columns.Add(new DataColumn(Coluna_IndiceElementoXML, typeof(int)) { ReadOnly = true });
            foreach (XElement elemento in elementos)
            {
                DataRow novaLinha = tabelaElementosXML.NewRow();

                string caminhoCompletoElemento = ObterCaminhoCompletoElementoXML(elemento);
                novaLinha[Coluna_ElementoXML] = caminhoCompletoElemento;
                // This counts the rows already added with the same path. Because each path carries
                // per-level positions, the count is 0 in practice and the index is 1. The column
                // still gives the grid a value for rebuilding the "[n]" suffix.
                novaLinha[Coluna_IndiceElementoXML] = Selvalia.GeMA.Tools.Generic.Tabelas.ObterNumeroSeleccoesTabela(tabelaElementosXML.Rows, Coluna_ElementoXML, caminhoCompletoElemento) + 1;
              
                // Only leaf elements get an editable value. Container rows keep DBNull in the
                // value column.
                if (!elemento.HasElements)
                {
                    novaLinha[Coluna_ValorElementoXML] =  elemento.Value;
                }

                tabelaElementosXML.Rows.Add(novaLinha);
            }

            return tabelaElementosXML;
        }

        /// <summary>
        /// Método responsável por preencher a Arvore dos Metadados tendo em consideração a String (STRING_CONTENTMETADADOSXMLEXTERNO) do documento de metadados aberto
        /// </summary>
        /// <param name="arvore"></param>
        /// <param name="metadadosStringXML"></param>
        public static void PreencheArvoreMetadados(TreeView arvore, string metadadosStringXML)
        {
            arvore.Nodes.Clear();
            // BeginUpdate and EndUpdate suspend repainting while the nodes are added. An exception
            // while parsing would leave updates suspended.
            arvore.BeginUpdate();

            arvore.ShowNodeToolTips = true;

            foreach (XElement elementoX in XDocument.Parse(metadadosStringXML).Elements())
            {
                TreeNode noRaiz = new TreeNode(elementoX.Name.ToString());
                // Expand is called before the node is added to the tree.
                noRaiz.Expand();
                arvore.Nodes.Add(noRaiz);

                if (elementoX.HasElements)
                {
                    PreencheArvoreMetadados(noRaiz, elementoX.Elements());
                }
            }

            arvore.EndUpdate();
        }

        /// <summary>
        /// Método responsável por preencher a Arvore dos Metadados. Método recursivo que percorre os elementos do documento XML de metadados
        /// </summary>
        /// <param name="noRaiz"></param>
        /// <param name="elementosX"></param>
        private static void PreencheArvoreMetadados(TreeNode noRaiz, IEnumerable<XElement> elementosX)
        {
            foreach (XElement elementoX in elementosX)
            {
                TreeNode noRaizNovo = new TreeNode(elementoX.Name.ToString());

                if (!elementoX.HasElements)
                {
                    noRaizNovo.ToolTipText = elementoX.Value;
                }

                noRaiz.Nodes.Add(noRaizNovo);

                if (elementoX.HasElements)
                {
                    PreencheArvoreMetadados(noRaizNovo, elementoX.Elements());
                }
            }
        }

        /// <summary>
        /// Obtém um Documento XML de um Ficheiro ou URL
        /// </summary>
        /// <param name="caminhoFicheiroXML"></param>
        /// <param name="tipoLocalizacaoFicheiroXML"></param>
        /// <returns></returns>
        public static XmlDocument ObtemDocumentoXML(string caminhoFicheiroXML, string tipoLocalizacaoFicheiroXML)
        {
            XmlDocument documentoXML;
            documentoXML = new XmlDocument();
            XmlResolver xmlResolver = null;

            XmlReaderSettings definicoesLeitura = new XmlReaderSettings();
            // DTDs are parsed, but the resolver is null, so external DTDs and entities are not
            // fetched.
            definicoesLeitura.DtdProcessing = DtdProcessing.Parse;
            definicoesLeitura.XmlResolver = null;

            try
            {
                switch (tipoLocalizacaoFicheiroXML)
                {
                    case Localizacao_URL:
                        // XML Resolver utilizado para efectuar o pedido de dados XML recorrendo a Credenciais de Servico
                        xmlResolver = new XmlUrlResolver();
                        // The default credentials of the process identity are sent with the
                        // request for the document.
                        xmlResolver.Credentials = CredentialCache.DefaultCredentials;
                        documentoXML.XmlResolver = null;
                        // Evitar que o WCF responda com Codigo de Erro 305 - Use Proxy
                        Uri enderecoDocumento = xmlResolver.ResolveUri(null, caminhoFicheiroXML + "?noredirect=true");
                        using (Stream streamDocumento = (Stream)xmlResolver.GetEntity(enderecoDocumento, null, typeof(Stream)))
                        using (XmlReader leitorDocumento = XmlReader.Create(streamDocumento, definicoesLeitura, enderecoDocumento.AbsoluteUri))
                        {
                            documentoXML.Load(leitorDocumento);
                        }
                        break;
                    case Localizacao_Path:
                        documentoXML.XmlResolver = null;
                        using (XmlReader leitorFicheiro = XmlReader.Create(caminhoFicheiroXML, definicoesLeitura))
                        {
                            documentoXML.Load(leitorFicheiro);
                        }
                        break;
                    default:
                        throw new Exception("Não é possível obter Documento XML a partir de uma localização do tipo: " + tipoLocalizacaoFicheiroXML);
                }
                
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return documentoXML;
        }

        /// <summary>
        /// Método utilizado para Corrigir o XML de metadados após serem feitas alterações a valores de elementos na grelha
        /// </summary>
        /// <param name="metadadosStringXMLOriginal"></param>
        /// <param name="linhasGrelhaMetadados"></param>
        /// <param name="corSeleccionada"></param>
        /// <param name="corErro"></param>
        /// <param name="corAccaoEfectuada"></param>
        /// <returns></returns>
        public static string CorrigeXMLMetadadosAposAlteracoesGrelha(string metadadosStringXMLOriginal, System.Windows.Forms.DataGridViewRowCollection linhasGrelhaMetadados, System.Drawing.Color corSeleccionada, System.Drawing.Color corErro, System.Drawing.Color corAccaoEfectuada)
        {
            XDocument metadadosDocumentoXML = XDocument.Parse(metadadosStringXMLOriginal);

            foreach (System.Windows.Forms.DataGridViewRow linha in linhasGrelhaMetadados)
            {
                if (linha.DefaultCellStyle.BackColor == corSeleccionada)
                {
                    // This rebuilds the path as full path plus a 1-based occurrence index, for
                    // example "/a/b[1]/c[2]" followed by "[1]". It relies on the row index always
                    // being 1, because ObterCaminhoCompletoElementoXML already gives each path its
                    // own position, so "[1]" re-selects the same single element.
                    string customIndex = linha.Cells[Coluna_ElementoXML].Value.ToString() + "[" + linha.Cells[Coluna_IndiceElementoXML].Value + "]";
                    int resultadoAlteracaoValorElementoXMLMetadados = AlteraValorElementoXMLMetadados(metadadosDocumentoXML, customIndex, linha.Cells[Coluna_ValorElementoXML].Value.ToString());
                    // Only rows painted with the selection colour are written back. The row's
                    // colour is then set to the error colour when the path matched no element or
                    // several, and to the success colour when it matched exactly one.
                    if (resultadoAlteracaoValorElementoXMLMetadados == 0)
                    {
                        linha.DefaultCellStyle.BackColor = corErro;
                    }
                    else
                    {
                        if (resultadoAlteracaoValorElementoXMLMetadados > 1)//Mais do que 1 alteração
                        {
                            linha.DefaultCellStyle.BackColor = corErro;
                        }
                        else
                        {
                            linha.DefaultCellStyle.BackColor = corAccaoEfectuada;
                        }
                    }
                }
            }

            // Only the root is returned, so the XML declaration and any comments or processing
            // instructions outside the root are dropped.
            return metadadosDocumentoXML.Root.ToString();
        }

        /// <summary>
        /// Método utilizado para Corrigir o XML de metadados após serem feitas alterações a valores de elementos na grelha
        /// </summary>
        /// <param name="metadadosStringXMLOriginal"></param>
        /// <param name="linhasGrelhaMetadados"></param>
        /// <param name="corSeleccionada"></param>
        /// <param name="corErro"></param>
        /// <param name="corAccaoEfectuada"></param>
        /// <returns></returns>
        public static string CorrigeXMLMetadadosAposAlteracoesGrelha(string metadadosStringXMLOriginal, System.Windows.Forms.DataGridViewRowCollection linhasGrelhaMetadados, System.Drawing.Color corSeleccionada, System.Drawing.Color corErro, System.Drawing.Color corAccaoEfectuada, IXmlNamespaceResolver gestorEspacoNomes)
        {
            XDocument metadadosDocumentoXML = XDocument.Parse(metadadosStringXMLOriginal);

            foreach (System.Windows.Forms.DataGridViewRow linha in linhasGrelhaMetadados)
            {
                if (linha.DefaultCellStyle.BackColor == corSeleccionada)
                {
                    string customIndex = linha.Cells[Coluna_ElementoXML].Value.ToString() + "[" + linha.Cells[Coluna_IndiceElementoXML].Value + "]";
                    int resultadoAlteracaoValorElementoXMLMetadados = AlteraValorElementoXMLMetadados(metadadosDocumentoXML, customIndex, linha.Cells[Coluna_ValorElementoXML].Value.ToString(), gestorEspacoNomes);
                    if (resultadoAlteracaoValorElementoXMLMetadados == 0)
                    {
                        linha.DefaultCellStyle.BackColor = corErro;
                    }
                    else
                    {
                        if (resultadoAlteracaoValorElementoXMLMetadados > 1)//Mais do que 1 alteração
                        {
                            linha.DefaultCellStyle.BackColor = corErro;
                        }
                        else
                        {
                            linha.DefaultCellStyle.BackColor = corAccaoEfectuada;
                        }
                    }
                }
            }

            return metadadosDocumentoXML.Root.ToString();
        }


        /// <summary>
        /// Método que verifica existência de um documento válido segundo XML Schema
        /// </summary>
        /// <param name="resultadosXMLValidacaoSchema"></param>
        /// <returns></returns>
        public static bool Documento_Valido_Schema(XElement resultadosXMLValidacaoSchema)
        {
            // Caso não tenha sido enviado um resultado de validação
            if (resultadosXMLValidacaoSchema == null)
                return false;

            // This matches the shape produced by Valida_Schema: any child "resultado" element,
            // warnings included, marks the document invalid.
            return !resultadosXMLValidacaoSchema.HasElements;
        }

        /// <summary>
        /// Converte um XDocument num XmlDocument
        /// </summary>
        /// <param name="documentoX"></param>
        /// <returns></returns>
        public static XmlDocument XDocument_2_XmlDocument(XDocument documentoX)
        {
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.LoadXml(documentoX.ToString());
            return documentoXML;
        }

        /// <summary>
        /// Converte um XmlDocument num XDocument
        /// </summary>
        /// <param name="documentoXML"></param>
        /// <returns></returns>
        public static XDocument XmlDocument_2_XDocument(XmlDocument documentoXML)
        {
            return XDocument.Parse(documentoXML.OuterXml);
        }

        /// <summary>
        /// Prepara um documento para compraração, retira comentários, instruções de processamento
        /// e declarações de namespaces
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static XDocument Normalize(XDocument source)
        {
            return new XDocument(
                            source.Declaration,
                            source.Nodes().Select(
                                n =>
                                {
                                    // Top-level text nodes are dropped along with comments and
                                    // processing instructions. Elements are rebuilt without
                                    // namespace declarations or schema location attributes, so two
                                    // documents differing only in those compare as equal.
                                    if (n is XComment || n is XProcessingInstruction || n is XText)
                                    {
                                        return null;
                                    }

                                    XElement e = n as XElement;

                                    if (e != null)
                                    {
                                        return NormalizeElement(e);
                                    }

                                    return n;
                                }
                            )
                        );

        }

        public static bool DeepEqualsWithNormalization(XDocument doc1, XDocument doc2)
        {
            XDocument doc1Normalized = Normalize(doc1);
            XDocument doc2Normalized = Normalize(doc2);

            return XNode.DeepEquals(doc1Normalized, doc2Normalized);
        }

        private static XElement NormalizeElement(XElement element)
        {
            return new XElement(
                            element.Name,
                            NormalizeAttributes(element),
                            element.Nodes().Select(n => NormalizeNode(n)),
                            (!element.IsEmpty && !element.Nodes().OfType<XText>().Any()) ? "" : null
                    );
        }

        private static IEnumerable<XAttribute> NormalizeAttributes(XElement element)
        {
            return from a in element.Attributes()
                   where !a.IsNamespaceDeclaration
                      && a.Name != Xsi.schemaLocation
                      && a.Name != Xsi.noNamespaceSchemaLocation
                   orderby a.Name.NamespaceName, a.Name.LocalName
                   select a;
        }

        static XNode NormalizeNode(XNode node)
        {
            // trim comments and processing instructions from normalized tree
            if (node is XComment || node is XProcessingInstruction) return null;

            XElement e = node as XElement;
            if (e != null) return NormalizeElement(e);

            return node;
        }

        static class Xsi
        {
            public static XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            public static XName schemaLocation = xsi + "schemaLocation";
            public static XName noNamespaceSchemaLocation = xsi + "noNamespaceSchemaLocation";
        }

        public static XDocument RemoveElementosVazios(XDocument documentoX)
        {
            // Each pass removes empty leaves. A parent emptied by one pass is removed only by a
            // later pass, so three passes clean at most three levels of newly emptied ancestors
            // below the root. Deeper chains keep their empty elements.
            foreach (XElement elementoXFilho in documentoX.Root.Elements())
            {
                PercorreFilhos(elementoXFilho);
            }

            foreach (XElement elementoXFilho in documentoX.Root.Elements())
            {
                PercorreFilhos(elementoXFilho);
            }

            foreach (XElement elementoXFilho in documentoX.Root.Elements())
            {
                PercorreFilhos(elementoXFilho);
            }

            return documentoX;
        }

        static void PercorreFilhos(XElement elementoX)
        {
            if (elementoX.HasElements)
            {
                // Elements to remove are collected first, because removing them while enumerating
                // Elements() would change the sequence being iterated.
                List<XElement> elementosFilhoRemover = new List<XElement>();

                foreach (XElement elementoXFilho in elementoX.Elements())
                {
                    if (!elementoXFilho.HasElements)
                    {
                        // XElement.Value is never null, so the test is for text that is empty or
                        // only whitespace. Attributes on such an element do not save it.
                        if (elementoXFilho.Value == null || elementoXFilho.Value.Trim().Equals(""))
                        {
                            elementosFilhoRemover.Add(elementoXFilho);
                        }
                    }
                }

                foreach (XElement elementoXFilho in elementosFilhoRemover)
                {
                    elementoXFilho.Remove();
                }
            }

            if (elementoX.HasElements)
            {
                foreach (XElement elementoXFilho in elementoX.Elements())
                {
                    PercorreFilhos(elementoXFilho);
                }
            }
        }

    }
}
