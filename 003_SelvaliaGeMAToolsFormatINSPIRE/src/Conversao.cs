using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Xml.Linq;
using System.Xml.XPath;

using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

namespace Selvalia.GeMA.Tools.Format.INSPIRE
{
    /// <summary>
    /// Classe Conversao
    /// Classe que contém métodos estáticos que ajudam na
    /// manipulação de ficheiros de metadados INSPIRE XML,
    /// e na correção destes após a conversão
    /// </summary>
    public class Conversao
    {
        /// <summary>
        /// Obtem o dicionario que contém como chave o identificador do Anexo INSPIRE
        /// em formato string : e.g. INSPIRE Anexo I.1.
        /// e como valor a String respectiva associada ao titulo do Anexo Inspire: e.g. Sistemas de referencia
        /// </summary>
        public static Dictionary<string, string> Obtem_DicionarioAnexosINSPIRE
        {
            get
            {
                // Adding a duplicate key here would throw ArgumentException on every read of the
                // property.
                Dictionary<string, string> dicionarioAnexosInspire = new Dictionary<string, string>();

                dicionarioAnexosInspire.Add("INSPIRE Anexo I.1.","Sistemas de referencia");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.2.","Sistemas de quadrículas geográficas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.3.","Toponímia");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.4.","Unidades administrativas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.5.","Endereços");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.6.","Parcelas cadastrais");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.7.","Redes de transporte");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.8.","Hidrografia");
                dicionarioAnexosInspire.Add("INSPIRE Anexo I.9.","Sítios protegidos");
                dicionarioAnexosInspire.Add("INSPIRE Anexo II.1.","Altitude");
                dicionarioAnexosInspire.Add("INSPIRE Anexo II.2.","Ocupação do solo");
                dicionarioAnexosInspire.Add("INSPIRE Anexo II.3.","Ortoimagens");
                dicionarioAnexosInspire.Add("INSPIRE Anexo II.4.","Geologia");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.1.","Unidades estatísticas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.2.","Edifícios");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.3.","Solo");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.4.","Uso do solo");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.5.","Saúde humana e segurança");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.6.","Serviços de utilidade pública e do Estado");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.7.","Instalações de monitorização do ambiente");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.8.","Instalações industriais e de produção");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.9.","Instalações agrícolas e aquícolas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.10.","Distribuição da população — demografia");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.11.","Zonas de gestão/restrição/regulamentação e unidades de referência");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.12.","Zonas de risco natural");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.13.","Condições atmosféricas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.14.","Características geometeorológicas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.15.","Características oceanográficas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.16.","Regiões marinhas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.17.","Regiões biogeográficas");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.18.","Habitats e biótopos");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.19.","Distribuição das espécies");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.20.","Recursos energéticos");
                dicionarioAnexosInspire.Add("INSPIRE Anexo III.21.","Recursos minerais");
                
                return dicionarioAnexosInspire;
                
            }
            
        }


        /// <summary>
        /// Obtem o dicionario auxiliar referente aos idiomas suportados
        /// </summary>
        private static Dictionary<string, string> Obtem_DicionarioIdiomas
        {
            get
            {
                Dictionary<string, string> dicionarioIdiomas = new Dictionary<string, string>();

                dicionarioIdiomas.Add("pt", "por");
                dicionarioIdiomas.Add("en", "eng");
                
                return dicionarioIdiomas;
                
            }
            
        }


        /// <summary>
        /// Método utilizado para introduzir namespaces em cada conjunto de tags/campos metadados
        /// para criar um documento XML ISO-INSPIRE
        /// </summary>
        /// <param name="documentoMetadados">documento XML metaddaos</param>
        /// <param name="documentoElementosMetadados">documento XML com espaços de nomes</param>
        /// <returns></returns>
        public static XDocument Introduz_Namespaces_DocumentoXML(
            XDocument documentoMetadados, 
            XDocument documentoElementosMetadados){
            
            //obtem os descendentes de seguida, documento de metadados
            IEnumerable<XElement> descendentesDocumentoMetadados = documentoMetadados.Descendants();

            //compara com os elementos do documento de elementos
            //com base no nome dos mesmos, que deverá ser igual .
                        
            IEnumerable<XElement> elementosMetadados;
            string namespaceElemento;
            // Elements are only renamed, never added or removed, so the tree being walked keeps
            // its shape while the loop runs.
            foreach (XElement filho in descendentesDocumentoMetadados)
            {   
                
                // Finds the entries whose nomeINSPIRE is a prefix of the local name, comparing
                // case-sensitively. Ordering by the length of the serialized nomeINSPIRE element
                // makes the longest, most specific prefix come first.
                elementosMetadados= documentoElementosMetadados.Descendants("elemento")
                                                               .Where(  elemento => filho.Name.LocalName
                                                                                          .StartsWith(elemento.Element("nomeINSPIRE")
                                                                                                              .Value,
                                                                                                      StringComparison.InvariantCulture))
                                                               .OrderByDescending(elemento => elemento.Element("nomeINSPIRE")
                                                                                                      .ToString().Length);
                

                // Every element of the metadata document must have an entry, otherwise the whole
                // conversion stops here.
                if (elementosMetadados.Count() == 0) {
                    throw new Exception(string.Format(
                        "Ficheiro de Elementos de Metadados XML não contém o elemento {0}",
                        filho.Name.LocalName));
                }

                namespaceElemento = elementosMetadados.First().Element("namespaceINSPIRE").Value;

                // Keeps only the last three characters of the namespace URI to pick the prefix,
                // e.g. ".../2005/gmd" gives "gmd". A value shorter than three characters makes
                // Substring throw.
                namespaceElemento = namespaceElemento.Substring(namespaceElemento.Length-3);

                
                switch (namespaceElemento)
                {
                    case "gmd":
                        // The new name is the matched nomeINSPIRE, not the original local name. An
                        // element named "titleX" that matches "title" is therefore renamed to
                        // "title".
                        filho.Name = Constantes.gmdNS.GetName(
                            elementosMetadados.First().Element("nomeINSPIRE").Value);
                        // Inside the switch, continue has the same effect as break here: it moves
                        // on to the next element.
                        continue;

                    case "gml":
                        filho.Name = Constantes.gmlNS.GetName(
                            elementosMetadados.First().Element("nomeINSPIRE").Value);
                        break;

                    case "gco":
                        filho.Name = Constantes.gcoNS.GetName(
                            elementosMetadados.First().Element("nomeINSPIRE").Value);
                        break;

                    case "srv":
                        filho.Name = Constantes.srvNS.GetName(
                            elementosMetadados.First().Element("nomeINSPIRE").Value);
                        break;

                    //default
                    default:
                        // Any unrecognised namespace suffix falls back to gmd.
                        filho.Name = Constantes.gmdNS.GetName(
                           elementosMetadados.First().Element("nomeINSPIRE").Value);
                        break;
                    
                }

            }

            return documentoMetadados;

        }


        /// <summary>
        /// Efectua várias correções ao ficheiro convertido:
        ///  - corrige atributo codeList,
        ///  - corrige atributo decimal (substituição de vírgula por ponto),
        ///  - corrige atributo language para eng, caso seja "en",
        ///  - remove qualquer elemento existente com o valor "Downloadable Data"
        ///  - corrige o valor do elemento Constraints, retirando "use constraints: ",
        /// </summary>
        /// <param name="caminhoFicheiro"></param>
        /// <param name="identificadorFicheiroAtribuir">identificador do ficheiro a atribuir</param>
        /// <returns>retorna o identificador do ficheiro em formato string</returns>
        public static string Corrige_Ficheiro_Convertido(string caminhoFicheiro,string identificadorFicheiroAtribuir) {

            // Returned as empty only if an exception is thrown, and in that case the exception is
            // rethrown anyway.
            string idFicheiro = string.Empty;

            try
            {
                // A missing output file is treated as a failed conversion upstream.
                if (SistemaFicheiros.Ficheiro_Existente(caminhoFicheiro) == false) {
                    throw new Exception(string.Format(
                        "Erro: Ficheiro convertido inexistente. Possivelmente a conversão falhou."));
                }

                //efectuar leitura do ficheiro XML
                StreamReader streamReader = new StreamReader(caminhoFicheiro);
                // The whole file is read into a string before the reader closes, so the file can
                // be overwritten later by Save.
                XDocument ficheiroConvertido = XDocument.Parse(streamReader.ReadToEnd());
                streamReader.Close();


                //atribui cabecalho referente a namespaces INSPIRE
                Conversao.Atribui_Cabecalho_INSPIRE(ficheiroConvertido,string.Empty);


                //Corrige existencia de fileidentifier, atribuindo valor caso
                //o mesmo não exista - Ajusta tb a variável identificador ficheiro
                if (identificadorFicheiroAtribuir != string.Empty)
                {
                    // If the document already starts with a fileIdentifier, that value is returned
                    // instead of the one passed in.
                    idFicheiro = Conversao.Introduz_Identificador_DocumentoXML(ficheiroConvertido,identificadorFicheiroAtribuir);
                }
                else
                {
                    idFicheiro = Conversao.Introduz_Identificador_DocumentoXML(ficheiroConvertido, Guid.NewGuid().ToString());
                }

        
                //corrige elementos com tipo decimal, que eventualmente
                //tenham o formato incorrecto.
                //exemplo: deverá ser 1.0 e em vez disso esta 1,0
                Conversao.Corrige_Virgulas_ElementoX(ficheiroConvertido,Constantes.gcoNS + "Decimal");


                //corrige language de pt para por
                Conversao.Corrige_Lingua_PT("/gmd:MD_Metadata/gmd:language", ficheiroConvertido);
                // Only the first identificationInfo is corrected. Later ones keep their language
                // values.
                Conversao.Corrige_Lingua_PT("/gmd:MD_Metadata/gmd:identificationInfo[1]/*/gmd:language", ficheiroConvertido);
                
        
                //remove palavra-chave 'Downloadable Data'
                Conversao.Remove_Palavra_Chave_Downloadable_Data(ficheiroConvertido);

                
                //remove o texto "use constraint" ou "access constraint" descritos nos elementos
                //<otherConstraints> , de forma a facilitar a defenição de um formulário de preenchimento
                Conversao.Corrige_Elemento_Constraints(ficheiroConvertido);
                


                //corrige os elementos Date que nao esteja com o formato correcto
                IEnumerable<XElement> dateTypes = 
                    ficheiroConvertido.Descendants(Constantes.gcoNS + "Date").Select(doc=>doc).ToList();
                foreach(XElement date in dateTypes)
                {
                    Conversao.Corrige_Elemento_Tipo_Date(date);
                }
                

                //corrige palavras chaves existentes em Keywords, para concordarem com os temas
                //de dados definidos pelo INSPIRE
                Conversao.Corrige_PalavrasChave_TemasINSPIRE(ficheiroConvertido);
                

                //correcoes ao atributo codeList e codeListValue do elemento LanguageCode da metadata, caso exista
                Conversao.Corrige_Atributos_codeList_codeListValue(ficheiroConvertido, "/gmd:MD_Metadata/gmd:language/", "LanguageCode");
                // Runs after Corrige_Lingua_PT, so codeListValue takes the already converted code,
                // e.g. "por" rather than "pt".
                Conversao.Corrige_Atributos_codeList_codeListValue(ficheiroConvertido, "/gmd:MD_Metadata/gmd:identificationInfo[1]/*/gmd:language/", "LanguageCode");


                //guarda documento em ficheiro
                ficheiroConvertido.Save(caminhoFicheiro, SaveOptions.None);


                /*Bug no gml serviceSerializer corretor*/
                Conversao.Remove_Elemento_ThesaurusName_Vazio(caminhoFicheiro);
                


            }catch (Exception ex)
            {
                throw ex;
            }

            return idFicheiro;

        }


        /// <summary>
        /// Método que atribui Cabecalho XML INSPIRE ao Documento passado
        /// por parâmetro e em formato XDocument
        /// </summary>
        /// <param name="documentoXML"> Documento XML a inserir cabecalho</param>
        public static void Atribui_Cabecalho_INSPIRE(XDocument documentoXML,string tipoRecurso){

            /* Limpar todos os atributos do Documento passado
             * por parâmetro */
            documentoXML.Root.Attributes().Remove();

            // Value is a space-separated list of namespace and location pairs, as
            // xsi:schemaLocation requires.
            string schemaLocationDefenicoesINSPIRE = string.Format(
                "{0} {1}",
                Constantes.gmdNSName, Constantes.gmdSchemaLocation);

            // Only "service" or an empty type gets the srv namespace. Any other resource type gets
            // only the gmd schema location.
            if (tipoRecurso == "service" 
                || tipoRecurso == string.Empty)    
            {
                /* Atributo que declara o prefixo srv atribuido ao namespace:
                 http://www.isotc211.org/2005/srv */
                documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "srv", Constantes.srvNSName);

                //auxiliar
                schemaLocationDefenicoesINSPIRE = string.Format("{0} {1} {2}",
                    schemaLocationDefenicoesINSPIRE,Constantes.srvNSName,Constantes.srvSchemaLocation);
                
            }

            /* Atributo que declara a localização dos ficheiros que definem
             * os namespaces utilizados na norma INSPIRE*/
            documentoXML.Root.SetAttributeValue(XNamespace.Get(Constantes.xsiNSName) + "schemaLocation",
                 schemaLocationDefenicoesINSPIRE);

            /* Atributo que declara o prefixo gmd atribuido ao namespace:
                http://www.isotc211.org/2005/gmd */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "gmd", Constantes.gmdNSName);

            /* Atributo que declara o prefixo gco atribuido ao namespace:
                http://www.isotc211.org/2005/gco */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "gco", Constantes.gcoNSName);

            /* Atributo que declara o prefixo gmx atribuido ao namespace:
                http://www.isotc211.org/2005/gmx */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "gmx", Constantes.gmxNSName);
            
            /* Atributo que declara o namespace xsi atribuido ao namespace:
                http://www.w3.org/2001/XMLSchema-instance */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "xsi", Constantes.xsiNSName);

            /* Atributo que declara o prefixo gml atribuido ao namespace:
             * http://www.opengis.net/gml/3.2  */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "gml", Constantes.gmlNSName);

            /* Atributo que declara o prefixo xlink atribuido ao namespace:
            * http://www.w3.org/1999/xlink  */
            documentoXML.Root.SetAttributeValue(Constantes.xmlNS + "xlink", Constantes.xlinkNSName);
        }


        /// <summary>
        /// Método que introduz um nó com a tag 'fileIdentifier ' e com 
        /// o identificador do ficheiro atribuido no Documento XML recebido como parâmetros.
        /// </summary>
        /// <param name="documentoXML">documento XML a introduzir Identificador</param>
        /// <param name="identificadorFicheiroAtribuir">identificador do ficheiro</param>
        public static string Introduz_Identificador_DocumentoXML(XDocument documentoXML,string identificadorFicheiroAtribuir) {

            string idFicheiro;

            // Taking the descendants of all descendants drops the root itself, so First() is the
            // root's first child. Only that element is checked for fileIdentifier. A root with no
            // children makes First() throw.
            var todosDescendentesDocumentoXML = documentoXML.Descendants().Descendants().Select(elemento => elemento);
            
            /* Verificar se existe o elemento fileIdentifier no Documento XML,
            * caso exista não é necessário criar um novo identificador, pois o mesmo
            * já foi criado pelo utilizador no ficheiro que vai ser convertido.
            */
            if (todosDescendentesDocumentoXML.First().Name.LocalName == "fileIdentifier")
            {
                // Value joins the text of all descendants, so this is the text of the nested
                // CharacterString.
                idFicheiro = todosDescendentesDocumentoXML.First().Value;
            }
            else
            {
                if (identificadorFicheiroAtribuir == string.Empty)
                {
                    // An empty identifier passed in is replaced by a fresh GUID.
                    idFicheiro = Guid.NewGuid().ToString();
                }
                else
                {
                    idFicheiro = identificadorFicheiroAtribuir;
                }
                
                // Descendants().First() is the root. The new fileIdentifier becomes its first
                // child, which is the position checked above on a later run.
                documentoXML.Descendants().First().AddFirst(new XElement(Constantes.gmdNS + "fileIdentifier",
                   new XElement(Constantes.gcoNS + "CharacterString", idFicheiro)));
            }

            return idFicheiro;
        }


        /// <summary>
        /// Método para corrigir elementos Decimal que não estejam no formato
        /// correcto
        /// exemplo: deverá ser 1.0 e em vez disso esta 1,0
        /// </summary>
        /// <param name="documentoX">documento</param>
        /// <param name="nomeX">nome do elemento</param>
        public static void Corrige_Virgulas_ElementoX(XDocument documentoX, XName nomeX){

            //Obtem todos os elementos Decimal do documento
            IEnumerable<XElement> todosElementos =
              documentoX.Descendants(nomeX)
              .Select(valor => valor);

            foreach (XElement elemento in todosElementos)
            {
                // Every comma is replaced, not only a decimal separator. For example "1,234,5"
                // becomes "1.234.5".
                if (elemento.Value.Contains(","))
                {
                    elemento.Value = elemento.Value.Replace(",", ".");
                }
            }


        }


        /// <summary>
        /// Método que corrige o elemento do Documento XXML do atributo 'language'
        /// em que o valor deverá ser 'por' e não 'pt', para as metadatas normais e para as 
        /// metadatas de serviços.
        /// </summary>
        /// <param name="documentoX"></param>
        public static void Corrige_Lingua_PT(string XPath, XDocument documentoX)
        {
            /*
             * O elemento 'language', que contem o elemento 'CharacterString' contém o valor 'pt',
             * logo esse valor deve ser alterado para 'por', converter para <LanguageCode> e 
             * e adicionar codeListValue="por" ao elemento LanguageCode
             */

            XElement languageNode = documentoX.XPathSelectElement(XPath,
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
            XElement languageNodeAux;

            if (languageNode != null)
            {
                // A CharacterString child is moved into a new gmd:LanguageCode, which is appended
                // after any other children of the language element.
                XElement characterStringNode = languageNode.XPathSelectElement("gco:CharacterString",
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
                if (characterStringNode != null)
                {
                    languageNodeAux = new XElement(Constantes.gmdNS + "LanguageCode");
                    languageNodeAux.Value = characterStringNode.Value;
                    characterStringNode.Remove();
                    languageNode.Add(languageNodeAux);

                }

                // Also catches a LanguageCode that was already present before this call. If both
                // existed, only the first one is converted.
                languageNodeAux = languageNode.XPathSelectElement("gmd:LanguageCode",
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
                if (languageNodeAux != null)
                {
                    // The match is case-insensitive, and the lower-cased key is used for the
                    // lookup. A code that is not listed keeps its original text and case.
                    if (Conversao.Obtem_DicionarioIdiomas.ContainsKey(languageNodeAux.Value.ToLower()))
                    {
                        languageNodeAux.SetValue(Conversao.Obtem_DicionarioIdiomas[languageNodeAux.Value.ToLower()]);
                    }
                }

            }
        }


        /// <summary>
        /// Método que remove uma palavra-chave existente em: Metadata -> identificationInfo -> tag -> descriptiveKeywords -> tags
        /// region keywords -> tags keywords .
        /// a palavra chave é: Downloadable Data
        /// </summary>
        /// <param name="documentoX"></param>
        public static void Remove_Palavra_Chave_Downloadable_Data(XDocument documentoX)
        {
            /* path para o no de das keywords, a apagar no ficheiro XML node 'Keywords' */
            string PathParaNode_Keywords = "/gmd:MD_Metadata/gmd:identificationInfo/gmd:MD_DataIdentification/gmd:descriptiveKeywords/gmd:MD_Keywords";


            // Only MD_DataIdentification is searched, so keywords under service identification
            // keep "Downloadable Data".
            IEnumerable<XElement> tagKeyWordsEncontradas =
                documentoX.XPathSelectElements(PathParaNode_Keywords,
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());

           
            foreach (var tagKeyWordsEncontrada in tagKeyWordsEncontradas)
            {


                IEnumerable<XElement> tagKeyWordEncontrada =
                    tagKeyWordsEncontrada.XPathSelectElements("gmd:keyword/gco:CharacterString",
                    ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());


                foreach (XElement tagKeyWord in tagKeyWordEncontrada)
                {
                    // The comparison is exact and case-sensitive, so "downloadable data" or text
                    // with surrounding spaces is kept.
                    if (tagKeyWord.Value == "Downloadable Data")
                    {

                        // Keyword path is MD_Keywords / gmd:keyword / CharacterString.
                        // Parent.Parent is the MD_Keywords element, which is kept until the last
                        // keyword goes.
                        XElement nodeKeyword = tagKeyWord.Parent.Parent;
                        // Removes the whole gmd:keyword wrapper, not only its CharacterString.
                        tagKeyWord.Parent.Remove();

                        //verificar se o nó keyword fica vazio,
                        //se sim remover de todo o node keyword
                        if (nodeKeyword.XPathSelectElement("gmd:keyword",ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux()) == null)
                        {
                            //obter parent
                            XElement nodeDescriptionKeywords = nodeKeyword.Parent;

                            //remover node keyword
                            nodeKeyword.Remove();

                            //verificar se o node descriptionKeywords fica vazio
                            //se sim remover de todo o node
                            if (!nodeDescriptionKeywords.HasElements)
                            {
                                nodeDescriptionKeywords.Remove(); 
                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Corrige os elementos que contenham otherConstraints do documento XML
        /// </summary>
        /// <param name="documentoX"></param>
        public static void Corrige_Elemento_Constraints(XDocument documentoX)
        {

            // Selects the gco:CharacterString of each otherConstraints. The result is null when it
            // is missing, for example for a gmx:Anchor.
            IEnumerable<XElement> elementosOtherConstraints =
                 documentoX.Descendants(Constantes.gmdNS + "otherConstraints")
                 .Select(otherConstraint => otherConstraint
                     .Element(Constantes.gcoNS + "CharacterString")); 

            foreach (XElement elemento in elementosOtherConstraints)
            {
                if (elemento == null)
                {
                    continue;
                }

                // Case-sensitive, and only one prefix is removed per element, with "use" checked
                // first.
                if (elemento.Value.StartsWith("use constraints: "))
                {
                    // 17 is the length of "use constraints: ", trailing space included.
                    elemento.Value = elemento.Value.Substring(17);
                }
                else if (elemento.Value.StartsWith("access constraints: "))
                {
                    // 20 is the length of "access constraints: ", trailing space included.
                    elemento.Value = elemento.Value.Substring(20);
                }
            }

        }


        /// <summary>
        /// Corrige os atributos codeList e codeListValue, de alguns elementos,
        ///  como o LanmguageCode, ScopeCode, e CharacterSetCode
        /// </summary>
        /// <param name="documentoXML">documento a corrigir</param>
        /// <param name="XPath">path para os elementos</param>
        /// <param name="nomeElementoCorrigir">nome do elemento: LanguageCode, ScopeCode ou CharacterSetCode</param>
        public static void Corrige_Atributos_codeList_codeListValue(
             XDocument documentoXML, string XPath,string nomeElementoCorrigir
            ) {

            // Three attempts in turn: the name with no prefix, then the "my:" prefix, then "gmd:".
            // The first one that matches wins. The XPath argument must end with "/".
            XElement elementoCorrigir = documentoXML.XPathSelectElement(string.Format("{0}{1}", 
                XPath, nomeElementoCorrigir), ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
            

            if (elementoCorrigir == null)
            {
                elementoCorrigir = documentoXML.XPathSelectElement(string.Format("{0}my:{1}",
                XPath, nomeElementoCorrigir), ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
            }

            if (elementoCorrigir == null)
            {
                elementoCorrigir = documentoXML.XPathSelectElement(string.Format("{0}gmd:{1}",
                XPath, nomeElementoCorrigir), ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());
            }

            if (elementoCorrigir != null) {
                // Every existing attribute is dropped, so only codeList and codeListValue remain.
                elementoCorrigir.RemoveAttributes();
                XAttribute atributo_codeList = new XAttribute("codeList",
                        string.Format(
                            "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#{0}",
                            nomeElementoCorrigir
                        )
                    );
                elementoCorrigir.Add(atributo_codeList);

                // codeListValue copies the element text, e.g. "por". An empty element gives an
                // empty codeListValue.
                XAttribute atributo_codeListValue = new XAttribute("codeListValue", elementoCorrigir.Value);
                elementoCorrigir.Add(atributo_codeListValue);
            }

           

        }


        /// <summary>
        /// Como os elementos ThesaurusName quando são gerados pelo template
        /// não ficam a NULL, e existir um simple literal para os elementos
        /// com o nome ThesaurusName, esses elementos são removidos manualmente
        /// com a lata da linq
        /// </summary>
        /// <param name="caminhoFicheiro"></param>
        public static void Remove_Elemento_ThesaurusName_Vazio(string caminhoFicheiro) {

            /*efectuar leitura do ficheiro XML*/
            StreamReader streamReader = new StreamReader(caminhoFicheiro);
            // Reads the saved file again, so corrections made in memory before Save are included.
            XDocument ficheiroConvertido = XDocument.Parse(streamReader.ReadToEnd());
            streamReader.Close();

            /*apaga elemento vazio*/
            bool ainda_existem = true;
            while (ainda_existem) {

                // Value concatenates all descendant text. A thesaurusName that holds only empty
                // child elements also counts as empty.
                IEnumerable<XElement> thesaurusNameVazio =
                    ficheiroConvertido.Descendants(Constantes.gmdNS + "thesaurusName")
                    .Where(thesaurusName => thesaurusName.Value == string.Empty);

                //para de iterar quando ja não existir elementos thesaurusName vazios
                if (thesaurusNameVazio.Count() == 0)
                {
                    ainda_existem = false;
                }

                foreach (XElement elemento in thesaurusNameVazio)
                {

                    // Removes one element per pass, then leaves the foreach and re-queries the
                    // tree.
                    if (elemento.Value == string.Empty)
                    {
                        elemento.Remove();
                        // The file is saved after each single removal, so n empty elements mean n
                        // writes.
                        ficheiroConvertido.Save(caminhoFicheiro); //save
                        break;//after remove elemento foreach fails
                    }

                }

            }//end while
        }


        /// <summary>
        /// Método que corrige os elementos tipo Date, de formato, para ser por defeito
        /// do tipo YYYY-MM-DD
        /// </summary>
        /// <param name="elementoX"></param>
        public static void Corrige_Elemento_Tipo_Date(XElement elementoX) {

            string dataOriginal = elementoX.Value;

            string dataCorrigida = Datas.CorrigeFormatoData(dataOriginal);

            // Writes only when the value changed, so dates that are already well formed keep their
            // original text.
            if (dataOriginal != dataCorrigida)
            {
                //substituir valor para novo, com formato correcto
                elementoX.Value = dataCorrigida;
            }
        }


        /// <summary>
        /// Método que corrige os elementos de palarvas chaves para que os mesmos
        /// estejam em concordancia com as palavras chaves definidas e exigidas pelo INSPIRE.
        /// </summary>
        /// <param name="documentoX">documento</param>
        public static void Corrige_PalavrasChave_TemasINSPIRE(XDocument documentoX) {

            XElement thesaurusINSPIRE = null;
            try
            {
                // Picks the first descriptiveKeywords whose thesaurusName has "GEMET - INSPIRE
                // themes, version 1.0" as its first CharacterString, compared exactly. Any
                // exception during the lookup leaves the result null.
                thesaurusINSPIRE = documentoX.XPathSelectElements(/* node a povoar identification */
                "/gmd:MD_Metadata/gmd:identificationInfo/gmd:MD_DataIdentification/gmd:descriptiveKeywords",
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux())
                .Where(elemento => 
                    elemento.Descendants(Constantes.gmdNS + "thesaurusName")
                    .Descendants(Constantes.gcoNS + "CharacterString").Select(valor => valor.Value).FirstOrDefault()
                     == "GEMET - INSPIRE themes, version 1.0" ).FirstOrDefault(); 
            }
            catch { }


            /* path para os nós de region keywords, dentro de cada nó keywords */
            string PathParaNodesKeywords = "/gmd:MD_Metadata/gmd:identificationInfo/gmd:MD_DataIdentification/gmd:descriptiveKeywords/gmd:MD_Keywords";

            IEnumerable<XElement> elementosKeyWordsEncontrados =
                documentoX.XPathSelectElements(PathParaNodesKeywords,
                ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());


            foreach (XElement elementoKeywordsEncontrado in elementosKeyWordsEncontrados)
            {

                // Keywords held in gmx:Anchor instead of CharacterString are not examined.
                IEnumerable<XElement> elementosKeyWordEncontrada =
                    elementoKeywordsEncontrado.XPathSelectElements("gmd:keyword/gco:CharacterString",
                    ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux());

                /* lista que servirá para adicionar novas keywords a estar contidas no thesaurus inspire */
                List<string> listaKeyWordsInspireAAdicionar = new List<string>();

                foreach (XElement elementoKeyWord in elementosKeyWordEncontrada)
                {
                    /* identificar se a palavra chave existe contida no dicionario de anexos inspire */
                    string identificadorDicionarioAnexo = IdentificaAnexoINSPIRE(elementoKeyWord.Value);
                    // Text that does not look like an annex reference gives an empty identifier
                    // and is ignored.
                    if (identificadorDicionarioAnexo != string.Empty)
                    {
                        // Identifiers parse up to 99, but only the numbers listed in the
                        // dictionary become theme keywords. For example "I.10." is skipped.
                        if (!Conversao.Obtem_DicionarioAnexosINSPIRE.ContainsKey(identificadorDicionarioAnexo))
                        {
                            continue; //não pertence ao thesaurus inspire
                        }
                        else
                        {
                            // Only the theme title is collected. The original annex-reference
                            // keyword stays in place.
                            listaKeyWordsInspireAAdicionar.Add(Conversao.Obtem_DicionarioAnexosINSPIRE[identificadorDicionarioAnexo]);
                        }
                    }

                }



                // The thesaurus block is created once, on the first MD_Keywords processed. Later
                // iterations reuse it through the assignment below. The block is added even when
                // no theme keyword was found.
                if (thesaurusINSPIRE == null) {
                    /* inserir thesaurus INSPIRE*/
                    XElement dateTypeNewElement = new XElement(Constantes.gmdNS + "CI_DateTypeCode", "publication");
                    dateTypeNewElement.Add(new XAttribute("codeList", "http://standards.iso.org/ittf/PubliclyAvailableStandards/ISO_19139_Schemas/resources/codelist/ML_gmxCodelists.xml#CI_DateTypeCode"));
                    dateTypeNewElement.Add(new XAttribute("codeListValue", "publication"));

                    // Appended to the first MD_DataIdentification.
                    XElement elementoANovoInserir = documentoX.XPathSelectElements("/gmd:MD_Metadata/gmd:identificationInfo/gmd:MD_DataIdentification",
                        ObjectosXML_INSPIRE.Obtem_Gestor_Espaco_Nomes_Aux()).FirstOrDefault();
                    elementoANovoInserir.Add(new XElement(Constantes.gmdNS + "descriptiveKeywords",
                        new XElement(Constantes.gmdNS + "MD_Keywords",
                                    new XElement(Constantes.gmdNS + "thesaurusName",
                                                    new XElement(Constantes.gmdNS + "CI_Citation",
                                                        new XElement(Constantes.gmdNS + "title",
                                                            new XElement(Constantes.gcoNS + "CharacterString", "GEMET - INSPIRE themes, version 1.0")),
                                                        new XElement(Constantes.gmdNS + "date",
                                                            new XElement(Constantes.gmdNS + "CI_Date",
                                                                new XElement(Constantes.gmdNS + "date",
                                                                     new XElement(Constantes.gcoNS + "Date", "2008-06-01")),
                                                                new XElement(Constantes.gmdNS + "dateType",
                                                                    dateTypeNewElement)
                                                                )
                                                            )
                                                        )
                                                    )
                                        )
                            )
                        );

                        // Last() is the block just appended.
                        thesaurusINSPIRE = elementoANovoInserir.Elements(Constantes.gmdNS + "descriptiveKeywords").Last();
                }

                // Themes from every MD_Keywords go into the single thesaurus block. Duplicates are
                // not checked.
                foreach (string keyWordAux in listaKeyWordsInspireAAdicionar) {
                    XElement elementoMDKeywords = thesaurusINSPIRE.Descendants(Constantes.gmdNS + "MD_Keywords").FirstOrDefault();
                    // AddFirst places each theme before earlier ones, so themes end up in reverse
                    // order of discovery and ahead of any existing keywords.
                    elementoMDKeywords.AddFirst(/* conjunto a inserir */
                        new XElement(Constantes.gmdNS + "keyword",
                            new XElement(Constantes.gcoNS + "CharacterString", keyWordAux)));
                }
            }

        }

        /// <summary>
        /// Método que identifica a existencia de numa string de definido formato,
        /// Com a existencia de Anexos INSPIRE na mesma
        /// e retorna o identificador encontrado
        /// </summary>
        /// <param name="stringVerificarContemAnexo"></param>
        /// <returns></returns>
        private static string IdentificaAnexoINSPIRE(string stringVerificarContemAnexo) {


            // Dots and underscores become spaces, so tokens split on ".", "_" and " ". Example:
            // "INSPIRE_Annex_I.3" gives [INSPIRE, Annex, I, 3].
            string stringAux = stringVerificarContemAnexo
                .Replace('.',' ').Replace('_',' ');

            List<string> stringsSeparadas = 
                stringAux.Split(' ')
                         .Where(x => x != string.Empty)
                         .ToList();
            
            string identificadorAnexo = string.Empty;
            List<string> usoDeNumerosRomanos = new List<string>(){"i","I","1"};

            // Tokens must match exactly, so "Ii" or "iI" are not recognised.
            int indexComecoNumeroRomano = ListaStringsContemString(stringsSeparadas, usoDeNumerosRomanos);
            int indexNumeroRomanoII = ListaStringsContemString(stringsSeparadas, new List<string>() { "ii", "II", "2" });
            int indexNumeroRomanoIII = ListaStringsContemString(stringsSeparadas, new List<string>() { "iii", "III", "3" });

            if (indexComecoNumeroRomano != -1
                && (indexNumeroRomanoII == -1 || indexComecoNumeroRomano < indexNumeroRomanoII)
                && (indexNumeroRomanoIII == -1 || indexComecoNumeroRomano < indexNumeroRomanoIII))
            {
                identificadorAnexo = "I";
            }
            else
            {
                usoDeNumerosRomanos = new List<string>() { "ii", "II", "2" };

                indexComecoNumeroRomano = ListaStringsContemString(stringsSeparadas, usoDeNumerosRomanos);

                if (indexComecoNumeroRomano != -1
                    && (indexNumeroRomanoIII == -1 || indexComecoNumeroRomano < indexNumeroRomanoIII))
                {
                    identificadorAnexo = "II";
                }
                else
                {
                    usoDeNumerosRomanos = new List<string>() { "iii", "III", "3" };
                    indexComecoNumeroRomano = ListaStringsContemString(stringsSeparadas, usoDeNumerosRomanos);

                    if (indexComecoNumeroRomano != -1)
                    {
                        identificadorAnexo = "III";
                    }
                }
            }

            string numeroAnexo = string.Empty;
            
            if (identificadorAnexo != string.Empty) {


                bool existeNumeroAnexo = false;

                //obtem lista de strings separadas por '_', '.' ou ' '
                //a string a seguir ao numero romano é o numero do anexo (talvez)
                //obtem e verifica se da convert para um inteiro entre 1 e 100
                string numeroAnexoPossivel = indexComecoNumeroRomano + 1 < stringsSeparadas.Count
                    ? stringsSeparadas[indexComecoNumeroRomano + 1]
                    : string.Empty;
                int numeroAnexoConvertido = -1;

                // Accepts 1 to 99. Example: [INSPIRE, Annex, III, 10] gives "INSPIRE Anexo
                // III.10.".
                if (int.TryParse(numeroAnexoPossivel, out numeroAnexoConvertido)
                    && numeroAnexoConvertido > 0 && numeroAnexoConvertido < 100)
                {
                    existeNumeroAnexo = true;
                    numeroAnexo = numeroAnexoPossivel;
                }


                //construir e retornar a string correspondente ao identificador do anexo existente
                //caso exista numero do anexo apos o numero do anexo identificado
                if (existeNumeroAnexo)
                {
                    // Matches the dictionary key format, including the trailing dot.
                    return string.Format("INSPIRE Anexo {0}.{1}.",
                        identificadorAnexo, numeroAnexo);
                }
                else { return string.Empty; }


            }
            else { 
                return string.Empty;
            }
        }


        /// <summary>
        /// Método que verifica se uma dada lista de strings tem alguma string
        /// contida entre as strings da lista passada por parametro segunda e se tiver retorna
        /// o index onde comeca, na lista recebida principal
        /// </summary>
        /// <param name="listaStrings"></param>
        /// <param name="listaStringVerificarContidas"></param>
        /// <returns></returns>
        private static int ListaStringsContemString(List<string> listaStrings, List<string> listaStringVerificarContidas)
        {
            // Returns the position of the first candidate, in candidate order, that appears
            // anywhere in the list. This is not the earliest position in the list. It returns -1
            // when no candidate appears.
            int indexFound = -1;

            foreach (string stringVerificar in listaStringVerificarContidas)
            {
                indexFound = listaStrings.IndexOf(stringVerificar);

                if (indexFound != -1) {
                    break;
                }

            }

            return indexFound;
        }

    }
}
