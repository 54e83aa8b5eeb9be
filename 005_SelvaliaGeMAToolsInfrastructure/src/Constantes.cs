/*
 * Holds the shared vocabulary of the program: Portuguese display texts, internal control and
 * column names, metadata format names, XPath expressions, thesaurus keywords, colours and XML
 * namespaces. It also has four switch-based lookups that turn a chosen Portuguese label into the
 * English code value written into metadata. Three of those lookups throw System.Exception when the
 * label is unknown. The keyword-to-theme lookup returns String.Empty instead. Every lookup
 * compares the whole string exactly, including case, accents, dashes and spaces, so callers must
 * pass text taken from these same constants. The only state is in the static Color, String and
 * XNamespace fields, which any code in the process can reassign.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    /// <summary>
    /// A static holder, so every member is reached as Constantes.Name. Most members are const, and
    /// the compiler copies their values into each calling assembly. Editing one therefore means
    /// rebuilding every project that reads it. Members declared static instead are read at run time
    /// and can be reassigned, which changes the value seen by the whole process.
    /// </summary>
    public static class Constantes
    {
        #region Constantes

        //------------------------------------------------------------------------------------------
        public enum TipoFonteMetadados
        {
            /// <summary>
            /// Desconhecido is explicitly 0, which is also default(TipoFonteMetadados). An enum
            /// field or array element that was never assigned therefore reads as Desconhecido. The
            /// other members carry fixed values 1 to 5. If these numbers are ever stored as
            /// integers, renumbering changes what old values mean. Casting an integer outside 0 to
            /// 5 gives an unnamed value rather than an error.
            /// </summary>
            Desconhecido = 0,
            BaseDadosGeograficos=1,
            ServidorSharePoint=2,
            SistemaFicheiros=3,
            ArcGISDesktop=4,
            /// <summary>
            /// The members have explicit numbers, so inserting a new member between existing ones
            /// does not shift their values. A new member needs its own unused number.
            /// </summary>
            CSW=5
        }

        /// <summary>
        /// Variável para a Cor Seleccionada
        /// </summary>
        public static Color Cor_Seleccionada = Color.Yellow;

        /// <summary>
        /// Color is a struct and cannot be a C# const, so these colours are static mutable fields.
        /// Assigning a new colour to one of them affects every later reader in the process.
        /// </summary>
        public static Color Cor_AccaoEfectuada = Color.Green;

        /// <summary>
        /// System.Drawing.Color equality also checks whether a colour is a named known colour. So
        /// Color.Red here is not == to Color.FromArgb(255, 0, 0), even though the channels match.
        /// To compare a control's colour with these fields by value, use ToArgb().
        /// </summary>
        public static Color Cor_Erro = Color.Red;

        /// <summary>
        /// White and Black sit beside the status colours so all colour choices are read from one
        /// place. Like the others, they can be reassigned at run time.
        /// </summary>
        public static Color Cor_Branco = Color.White;

        /// <summary>
        /// Black completes the set of five colour fields. All five are initialised once, from
        /// Color's named properties, when the class is first used.
        /// </summary>
        public static Color Cor_Preto = Color.Black;

        /// <summary>
        /// URLs dos Web Services desejados
        /// </summary>
        public const string terminacaoUrlWebService_SP_CSW_Server = "/_layouts/SP_CSW_Server/csw.asmx";

        /// <summary>
        /// Document library titles are held as plain text. The one below contains a space and an
        /// accented letter, so any code that builds a URL or a query string from it must encode
        /// those characters first.
        /// </summary>
        public const string nomeBibliotecaDocumentos_Metadados="Metadados";

        /// <summary>
        /// This title is compared as a whole string. A version without the accent, 'Entidades
        /// Responsaveis', is a different value.
        /// </summary>
        public const string nomeBibliotecaDocumentos_EntidadesResponsaveis = "Entidades Responsáveis";

        /// <summary>
        /// Nomes usados na coluna "Estado_Aprovacao" de cada Ficheiro de Metadados no SharePoint
        /// </summary>
        public const string Texto_EstadoAprovacao_Invalido = "Inválido";

        /// <summary>
        /// The approval texts are accented and contain spaces. A value typed without the tilde,
        /// 'Nao Solicitada', does not equal this constant.
        /// </summary>
        public const string Texto_EstadoAprovacao_NaoSolicitada = "Não Solicitada";

        public const string Texto_EstadoAprovacao_Aprovado   = "Aprovado";

        /// <summary>
        /// Texto_EstadoAprovacao_NaoSolicitada is a prefix of this value. A StartsWith or Contains
        /// test for the shorter text therefore also matches this one. An equality test keeps the
        /// two states apart.
        /// </summary>
        public const string Texto_EstadoAprovacao_NaoSolicitada_Aprovada = "Não Solicitada (Aprovada uma Versão Anterior)";

        // Página "Ver Metadados"
        public const string Tab_MetadadosGrelha = "TabMetadadosGrelha";

        /// <summary>
        /// Tab identifiers contain no spaces or accents, unlike the display texts elsewhere in this
        /// class. Each value is its constant name with the underscore removed, e.g.
        /// Tab_MetadadosXML is 'TabMetadadosXML'.
        /// </summary>
        public const string Tab_MetadadosXML = "TabMetadadosXML";

        public const string Tab_MetadadosArvore = "TabMetadadosArvore";

        /// <summary>
        /// Four tab identifiers in all: grid, XML, tree and editor. Each must be distinct so that a
        /// lookup by name finds one tab.
        /// </summary>
        public const string Tab_MetadadosEditor = "TabMetadadosEditor";


        // Tipos de Transformação
        public const string Transformacao_AtribuicaoDirecta = "Atribuição Direta";

        /// <summary>
        /// No separate code value is declared for the transformation types. The display label is
        /// also the value the code compares, so changing the visible wording changes what a stored
        /// or compared choice must contain.
        /// </summary>
        public const string Transformacao_AcrescentarAoInicio = "Acrescentar ao Início";

        public const string Transformacao_FormatarData = "Formatar Data";

        public const string Transformacao_IntroduzirNovoElemento = "Introduzir Novo Elemento";

        public const string Transformacao_RemoverElemento = "Remover Elemento";

        /// <summary>
        /// The replace-text and remove-element labels share no prefix with the other transformation
        /// labels. Each one can be recognised by exact equality alone.
        /// </summary>
        public const string Transformacao_SubstituirTexto = "Substituir Texto";

        public const string Transformacao_CopiarTextoAteCaracter = "Copiar Texto até Carater";

        // Mensagens
        public const string PorFavorSeleccioneApenasUm        = "Por favor selecione apenas um";
        /// <summary>
        /// The two 'Por favor' messages end without a full stop. The Mensagem_ texts below end with
        /// one.
        /// </summary>
        public const string PorFavorSeleccionePeloMenosUm     = "Por favor selecione pelo menos um";
        public const string Mensagem_DeveraPreencherPeloMenosUmElemento = "Deverá preencher pelo menos um elemento.";
        public const string Mensagem_DeveraPreencherApenasUmElemento = "Deverá preencher apenas um elemento.";
        /// <summary>
        /// The three Mensagem_ texts cover three validation rules: at least one element filled,
        /// only one filled, and all filled. Each is a complete sentence.
        /// </summary>
        public const string Mensagem_DeveraPreencherTodosElementos = "Deverá preencher todos os elementos.";

        /// <summary>
        /// Nomes dos Formatos de Metadados
        /// </summary>
        public const string Formato_ESRI      = "ESRI";

        /// <summary>
        /// Several format names are prefixes of others. Formato_ESRI is a prefix of
        /// Formato_ESRIISO, Formato_FGDC of Formato_FGDCTXT, and Formato_ISO19139 of
        /// Formato_ISO19139_INSPIRE. A StartsWith or Contains test must check the longer name
        /// first. Equality tests keep all of them apart.
        /// </summary>
        public const string Formato_ESRIISO = "ESRI ISO";

        public const string Formato_FGDC      = "FGDC";

        public const string Formato_FGDCTXT = "FGDC TXT";

        public const string Formato_INSPIRE   = "INSPIRE";

        public const string Formato_InfoPath  = "InfoPath";

        public const string Formato_ISO19139  = "ISO 19139";

        public const string Formato_ISO19139_INSPIRE = "ISO 19139/INSPIRE";

        /// <summary>
        /// Three different fallback texts are declared: unknown format, undetermined format and
        /// file not found. A caller can tell these outcomes apart only by comparing with the exact
        /// constant.
        /// </summary>
        public const string Formato_Desconhecido = "Formato Desconhecido";

        public const string Formato_Indeterminado = "Formato Indeterminado";

        /// <summary>
        /// Formato_FicheiroInexistente is held with the format names, so a single format value can
        /// report either a detected format or the absence of the file.
        /// </summary>
        public const string Formato_FicheiroInexistente = "Ficheiro Inexistente";


        /// <summary>
        /// XPaths de elementos de Metadados para Extração da Informação
        /// </summary>
        public const string XPath_IdentificadorFicheiro_ESRI = "/metadata/Esri/MetaID";

        /// <summary>
        /// The INSPIRE paths use the gmd and gco prefixes. A System.Xml XPath evaluation resolves
        /// these only if the caller binds them, for example with an XmlNamespaceManager mapping gmd
        /// to gmdNSName and gco to gcoNSName. Without that binding, evaluation throws an
        /// XPathException for the undefined prefix. The ESRI paths have no prefix and match only
        /// elements in no namespace.
        /// </summary>
        public const string XPath_IdentificadorFicheiro_INSPIRE = "/gmd:MD_Metadata/gmd:fileIdentifier";

        /// <summary>
        /// The * step accepts any element under gmd:identificationInfo, so one path serves every
        /// identification element type. The path ends at gco:CharacterString, so a title held in a
        /// different element type is not selected.
        /// </summary>
        public const string XPath_TituloRecurso_INSPIRE = "/gmd:MD_Metadata/gmd:identificationInfo/*/gmd:citation/gmd:CI_Citation/gmd:title/gco:CharacterString";

        /// <summary>
        /// Each [1] keeps only the first element at its step. When a file repeats idinfo or
        /// citation, only the first one is read. The INSPIRE title path has no such predicates and
        /// can return several nodes.
        /// </summary>
        public const string XPath_TituloRecurso_ESRI = "/metadata/idinfo[1]/citation[1]/citeinfo[1]/title[1]";

        /// <summary>
        /// The abstract path follows the same pattern as the title path: any identification
        /// element, then gmd:abstract, then its gco:CharacterString child.
        /// </summary>
        public const string XPath_ResumoRecurso_INSPIRE = "/gmd:MD_Metadata/gmd:identificationInfo/*/gmd:abstract/gco:CharacterString";

        /// <summary>
        /// This path reads the first abstract under the first descript under the first idinfo.
        /// Later repetitions of any of these elements are ignored.
        /// </summary>
        public const string XPath_ResumoRecurso_ESRI = "/metadata/idinfo[1]/descript[1]/abstract[1]";


        /// <summary>
        /// Nome e Caminho dos Ficheiros de Textos dos Controlos
        /// </summary>
        public const string NomeFicheiroRecursos_TituloControlos = "Assets/Strings_TituloControlo_PT.txt";

        /// <summary>
        /// These are relative paths with forward slashes, and .NET file APIs on Windows accept the
        /// forward slash as a separator. A relative path resolves against the current directory
        /// unless the opening code combines it with a base path.
        /// </summary>
        public const string NomeFicheiroRecursos_DescricaoControlos = "Assets/Strings_DescricaoControlo_PT.txt";


        /// <summary>
        /// Nome e Descrição do Id Ficheiro Controlo
        /// </summary>
        public const string fileIdentifierName        = "Identificador do Ficheiro";

        /// <summary>
        /// The display name and description of the file-identifier control are held here as
        /// constants. They do not come from the resource files named above.
        /// </summary>
        public const string fileIdentifierDescription = "Identificador único e global que representa o ficheiro de metadados.";


        /// <summary>
        /// Tipos de Recurso
        /// </summary>
        public const string TipoRecurso_Dataset = "dataset";

        /// <summary>
        /// The resource type values are lowercase code-style texts, and comparisons with them are
        /// case-sensitive. So 'Dataset' does not equal TipoRecurso_Dataset.
        /// TipoRecurso_Desconhecido is the only Portuguese word among them.
        /// </summary>
        public const string TipoRecurso_DatasetNonINSPIRECompliant = "datasetNonINSPIRECompliant";

        public const string TipoRecurso_Series = "series";

        public const string TipoRecurso_Service = "service";

        public const string TipoRecurso_Desconhecido = "desconhecido";

        /// <summary>
        /// Thesaurus 'Thesaurus GEMET - INSPIRE themes'
        /// </summary>
        public const string Thesaurus_GEMET_INSPIREThemes = "GEMET - INSPIRE themes, version 1.0";

        /// <summary>
        /// The thesaurus publication date is held as a plain year-month-day string, not a DateTime.
        /// It is written exactly as given, with no culture-dependent formatting.
        /// </summary>
        public const string DataPublicacao_Thesaurus_GEMET_INSPIREThemes = "2008-06-01";
        //----------------------------------------------

        // Palavras Chave do Thesaurus 'Thesaurus GEMET - INSPIRE themes'
        public const string PalavraChave_GEMET_INSPIREThemes_00 = "Altitude";

        /// <summary>
        /// Thirty-four GEMET theme labels, numbered 00 to 33 in the alphabetical order of their
        /// text. Obtem_PalavraChaveCorrespondenteHref switches on exactly these values. If two
        /// constants ended up equal, the switch would not compile because of duplicate case labels.
        /// </summary>
        public const string PalavraChave_GEMET_INSPIREThemes_01 = "Características geometeorológicas";

        public const string PalavraChave_GEMET_INSPIREThemes_02 = "Características oceanográficas";

        public const string PalavraChave_GEMET_INSPIREThemes_03 = "Condições atmosféricas";

        /// <summary>
        /// This label uses an em dash, as does PalavraChave_TemasINSPIRE_III10. Text typed with a
        /// hyphen instead does not equal either constant.
        /// </summary>
        public const string PalavraChave_GEMET_INSPIREThemes_04 = "Distribuição da população — demografia";

        public const string PalavraChave_GEMET_INSPIREThemes_05 = "Distribuição das espécies";

        public const string PalavraChave_GEMET_INSPIREThemes_06 = "Edifícios";

        public const string PalavraChave_GEMET_INSPIREThemes_07 = "Endereços";

        public const string PalavraChave_GEMET_INSPIREThemes_08 = "Geologia";

        public const string PalavraChave_GEMET_INSPIREThemes_09 = "Habitats e biótopos";

        public const string PalavraChave_GEMET_INSPIREThemes_10 = "Hidrografia";

        public const string PalavraChave_GEMET_INSPIREThemes_11 = "Instalações agrícolas e aquícolas";

        public const string PalavraChave_GEMET_INSPIREThemes_12 = "Instalações de monitorização do ambiente";

        public const string PalavraChave_GEMET_INSPIREThemes_13 = "Instalações industriais e de produção";

        public const string PalavraChave_GEMET_INSPIREThemes_14 = "Ocupação do solo";

        public const string PalavraChave_GEMET_INSPIREThemes_15 = "Ortoimagens";

        public const string PalavraChave_GEMET_INSPIREThemes_16 = "Parcelas cadastrais";

        public const string PalavraChave_GEMET_INSPIREThemes_17 = "Recursos energéticos";

        public const string PalavraChave_GEMET_INSPIREThemes_18 = "Recursos minerais";

        public const string PalavraChave_GEMET_INSPIREThemes_19 = "Redes de transporte";

        public const string PalavraChave_GEMET_INSPIREThemes_20 = "Regiões biogeográficas";

        public const string PalavraChave_GEMET_INSPIREThemes_21 = "Regiões marinhas";

        public const string PalavraChave_GEMET_INSPIREThemes_22 = "Saúde humana e segurança";

        public const string PalavraChave_GEMET_INSPIREThemes_23 = "Serviços de utilidade pública e do Estado";

        public const string PalavraChave_GEMET_INSPIREThemes_24 = "Sistemas de quadrículas geográficas";

        /// <summary>
        /// 'Sistemas de referencia' is written without an accent, both here and in
        /// PalavraChave_TemasINSPIRE_I1. The accented spelling does not reach this case of the
        /// theme lookup; it returns String.Empty.
        /// </summary>
        public const string PalavraChave_GEMET_INSPIREThemes_25 = "Sistemas de referencia";

        public const string PalavraChave_GEMET_INSPIREThemes_26 = "Sítios protegidos";

        public const string PalavraChave_GEMET_INSPIREThemes_27 = "Solo";

        public const string PalavraChave_GEMET_INSPIREThemes_28 = "Toponímia";

        public const string PalavraChave_GEMET_INSPIREThemes_29 = "Unidades administrativas";

        public const string PalavraChave_GEMET_INSPIREThemes_30 = "Unidades estatísticas";

        public const string PalavraChave_GEMET_INSPIREThemes_31 = "Uso do solo";

        public const string PalavraChave_GEMET_INSPIREThemes_32 = "Zonas de gestão/restrição/regulamentação e unidades de referência";

        public const string PalavraChave_GEMET_INSPIREThemes_33 = "Zonas de risco natural";
        //----------------------------------------------

        // Palavras Chave do Thesaurus 'Temas INSPIRE'
        public const string PalavraChave_TemasINSPIRE_I1 = "I.1 - Sistemas de referencia";

        /// <summary>
        /// Each Temas INSPIRE value is a GEMET label from above with an 'I.n - ', 'II.n - ' or
        /// 'III.n - ' prefix. For example, PalavraChave_TemasINSPIRE_I8 is 'I.8 - ' followed by the
        /// text of PalavraChave_GEMET_INSPIREThemes_10. All 34 entries have such a counterpart.
        /// Obtem_PalavraChaveCorrespondenteHref does not strip the prefix. So 'I.8 - Hidrografia'
        /// returns String.Empty, while 'Hidrografia' returns its theme address.
        /// </summary>
        public const string PalavraChave_TemasINSPIRE_I2 = "I.2 - Sistemas de quadrículas geográficas";

        public const string PalavraChave_TemasINSPIRE_I3 = "I.3 - Toponímia";

        public const string PalavraChave_TemasINSPIRE_I4 = "I.4 - Unidades administrativas";

        public const string PalavraChave_TemasINSPIRE_I5 = "I.5 - Endereços";

        public const string PalavraChave_TemasINSPIRE_I6 = "I.6 - Parcelas cadastrais";

        public const string PalavraChave_TemasINSPIRE_I7 = "I.7 - Redes de transporte";

        public const string PalavraChave_TemasINSPIRE_I8 = "I.8 - Hidrografia";

        public const string PalavraChave_TemasINSPIRE_I9 = "I.9 - Sítios protegidos";

        public const string PalavraChave_TemasINSPIRE_II1 = "II.1 - Altitude";

        public const string PalavraChave_TemasINSPIRE_II2 = "II.2 - Ocupação do solo";

        public const string PalavraChave_TemasINSPIRE_II3 = "II.3 - Ortoimagens";

        public const string PalavraChave_TemasINSPIRE_II4 = "II.4 - Geologia";

        public const string PalavraChave_TemasINSPIRE_III1 = "III.1 - Unidades estatísticas";

        public const string PalavraChave_TemasINSPIRE_III2 = "III.2 - Edifícios";

        public const string PalavraChave_TemasINSPIRE_III3 = "III.3 - Solo";

        public const string PalavraChave_TemasINSPIRE_III4 = "III.4 - Uso do solo";

        public const string PalavraChave_TemasINSPIRE_III5 = "III.5 - Saúde humana e segurança";

        public const string PalavraChave_TemasINSPIRE_III6 = "III.6 - Serviços de utilidade pública e do Estado";

        public const string PalavraChave_TemasINSPIRE_III7 = "III.7 - Instalações de monitorização do ambiente";

        public const string PalavraChave_TemasINSPIRE_III8 = "III.8 - Instalações industriais e de produção";

        public const string PalavraChave_TemasINSPIRE_III9 = "III.9 - Instalações agrícolas e aquícolas";

        /// <summary>
        /// A test such as StartsWith("III.1") also matches III.10 to III.19. Compare whole values,
        /// or include the ' - ' that follows the number.
        /// </summary>
        public const string PalavraChave_TemasINSPIRE_III10 = "III.10 - Distribuição da população — demografia";

        public const string PalavraChave_TemasINSPIRE_III11 = "III.11 - Zonas de gestão/restrição/regulamentação e unidades de referência";

        public const string PalavraChave_TemasINSPIRE_III12 = "III.12 - Zonas de risco natural";

        public const string PalavraChave_TemasINSPIRE_III13 = "III.13 - Condições atmosféricas";

        public const string PalavraChave_TemasINSPIRE_III14 = "III.14 - Características geometeorológicas";

        public const string PalavraChave_TemasINSPIRE_III15 = "III.15 - Características oceanográficas";

        public const string PalavraChave_TemasINSPIRE_III16 = "III.16 - Regiões marinhas";

        public const string PalavraChave_TemasINSPIRE_III17 = "III.17 - Regiões biogeográficas";

        public const string PalavraChave_TemasINSPIRE_III18 = "III.18 - Habitats e biótopos";

        public const string PalavraChave_TemasINSPIRE_III19 = "III.19 - Distribuição das espécies";

        public const string PalavraChave_TemasINSPIRE_III20 = "III.20 - Recursos energéticos";

        public const string PalavraChave_TemasINSPIRE_III21 = "III.21 - Recursos minerais";
        //----------------------------------------------

        //----------------------------------------------
        // Palavras Chave do Thesaurus 'Classificação de Serviços'
        public const string Thesaurus_ClassificacaoServicos                 = "ISO - 19119 geographic services taxonomy";

        /// <summary>
        /// The classification-of-services thesaurus title and date form a pair like the GEMET title
        /// and date above. Both are plain strings.
        /// </summary>
        public const string DataPublicacao_Thesaurus_ClassificacaoServicos = "2010-01-19";

        /// <summary>
        /// Each service keyword is a Portuguese label. The part of the name after
        /// ClassificacaoServico_ is an English code-like identifier. No method in this class maps a
        /// label to that identifier, so the constant name is the only link between them.
        /// </summary>
        public const string PalavraChave_ClassificacaoServico_humanInteractionService                   = "Serviços geográficos com interação humana";

        public const string PalavraChave_ClassificacaoServico_humanCatalogueViewer                      = "Visualizador de catálogo";

        public const string PalavraChave_ClassificacaoServico_humanGeographicViewer                     = "Visualizador geográfico";

        public const string PalavraChave_ClassificacaoServico_humanGeographicSpreadsheetViewer          = "Visualização de folhas de cálculo geográficas";

        /// <summary>
        /// This value ends with a space, as do thematicImageUnderstandingService and
        /// CategoriaTematica_Sociedade. The space is part of every exact comparison, so trimmed
        /// input will not equal these constants.
        /// </summary>
        public const string PalavraChave_ClassificacaoServico_humanServiceEditor                        = "Editor do serviço ";

        public const string PalavraChave_ClassificacaoServico_humanChainDefinitionEditor                = "Editor da definição de cadeias";

        public const string PalavraChave_ClassificacaoServico_humanWorkflowEnactmentManager             = "Gestor do fluxo de trabalho";

        public const string PalavraChave_ClassificacaoServico_humanGeographicFeatureEditor              = "Editor de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_humanGeographicSymbolEditor               = "Editor de símbolos geográficos";

        public const string PalavraChave_ClassificacaoServico_humanFeatureGeneralizationEditor          = "Editor de generalização de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_humanGeographicDataStructureViewer        = "Visualizador da estrutura dos dados geográficos";

        public const string PalavraChave_ClassificacaoServico_infoManagementService                     = "Serviço de gestão de informação/modelos geográficos";

        public const string PalavraChave_ClassificacaoServico_infoFeatureAccessService                  = "Serviço de acesso a elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_infoMapAccessService                      = "Serviço de acesso a mapas";

        public const string PalavraChave_ClassificacaoServico_infoCoverageAccessService                 = "Serviço de acesso a coberturas";

        public const string PalavraChave_ClassificacaoServico_infoSensorDescriptionService              = "Serviço de descrição de sensores";

        public const string PalavraChave_ClassificacaoServico_infoProductAccessService                  = "Serviço de acesso a produtos";

        public const string PalavraChave_ClassificacaoServico_infoFeatureTypeService                    = "Serviço de tipos de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_infoCatalogueService                      = "Serviço de catálogo";

        public const string PalavraChave_ClassificacaoServico_infoRegistryService                       = "Serviço de registo";

        public const string PalavraChave_ClassificacaoServico_infoGazetteerService                      = "Serviço de repertório";

        public const string PalavraChave_ClassificacaoServico_infoOrderHandlingService                  = "Serviço de gestão de encomendas";

        public const string PalavraChave_ClassificacaoServico_infoStandingOrderService                  = "Serviço de encomendas pendentes";

        public const string PalavraChave_ClassificacaoServico_taskManagementService                     = "Serviços de gestão do fluxo de trabalho/tarefas geográficas";

        public const string PalavraChave_ClassificacaoServico_chainDefinitionService                    = "Serviço de definição de cadeia";

        public const string PalavraChave_ClassificacaoServico_workflowEnactmentService                  = "Serviço de fluxo de trabalho";

        public const string PalavraChave_ClassificacaoServico_subscriptionService                       = "Serviço de assinatura";

        public const string PalavraChave_ClassificacaoServico_spatialProcessingService                  = "Serviços de processamento geográfico — elementos espaciais";

        public const string PalavraChave_ClassificacaoServico_spatialCoordinateConversionService        = "Serviço de conversão de coordenadas";

        public const string PalavraChave_ClassificacaoServico_spatialCoordinateTransformationService    = "Serviço de transformação de coordenadas";

        public const string PalavraChave_ClassificacaoServico_spatialCoverageVectorConversionService    = "Serviço de conversão cobertura/vetor";

        public const string PalavraChave_ClassificacaoServico_spatialImageCoordinateConversionService   = "Serviço de conversão de coordenadas de imagens";

        public const string PalavraChave_ClassificacaoServico_spatialRectificationService               = "Serviço de retificação";

        public const string PalavraChave_ClassificacaoServico_spatialOrthorectificationService          = "Serviço de ortorretificação";

        public const string PalavraChave_ClassificacaoServico_spatialSensorGeometryModelAdjustmentService = "Serviço de ajustamento do modelo geométrico dos sensores";

        public const string PalavraChave_ClassificacaoServico_spatialImageGeometryModelConversionService   = "Serviço de conversão de modelos geométricos das imagens";

        /// <summary>
        /// spatialSubsettingService, thematicSubsettingService and temporalSubsettingService hold
        /// the same text. So do the two SamplingService entries and the two
        /// FeatureGeneralizationService entries. Once a choice is reduced to its text, these
        /// entries cannot be told apart. They also could not all be case labels in one switch,
        /// because duplicate case values do not compile.
        /// </summary>
        public const string PalavraChave_ClassificacaoServico_spatialSubsettingService                  = "Serviço de definição de subconjuntos";

        public const string PalavraChave_ClassificacaoServico_spatialSamplingService                    = "Serviço de amostragem";

        public const string PalavraChave_ClassificacaoServico_spatialTilingChangeService                = "Serviço de modificação do seccionamento";

        public const string PalavraChave_ClassificacaoServico_spatialDimensionMeasurementService        = "Serviço de medição das dimensões";

        public const string PalavraChave_ClassificacaoServico_spatialFeatureManipulationService         = "Serviços de manipulação de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_spatialFeatureMatchingService             = "Serviço de correspondência de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_spatialFeatureGeneralizationService       = "Serviço de generalização de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_spatialRouteDeterminationService          = "Serviço de determinação do itinerário";

        public const string PalavraChave_ClassificacaoServico_spatialPositioningService                 = "Serviço de localização";

        public const string PalavraChave_ClassificacaoServico_spatialProximityAnalysisService           = "Serviço de análise de proximidade";

        public const string PalavraChave_ClassificacaoServico_thematicProcessingService                 = "Serviços de processamento geográfico — elementos temáticos";

        public const string PalavraChave_ClassificacaoServico_thematicGoparameterCalculationService     = "Serviço de cálculo de geoparâmetros";

        public const string PalavraChave_ClassificacaoServico_thematicClassificationService             = "Serviço de classificação temática";

        public const string PalavraChave_ClassificacaoServico_thematicFeatureGeneralizationService      = "Serviço de generalização de elementos geográficos";

        public const string PalavraChave_ClassificacaoServico_thematicSubsettingService                 = "Serviço de definição de subconjuntos";

        public const string PalavraChave_ClassificacaoServico_thematicSpatialCountingService            = "Serviço de contagem geográfica";

        public const string PalavraChave_ClassificacaoServico_thematicChangeDetectionService            = "Serviço de detecção de alterações";

        public const string PalavraChave_ClassificacaoServico_thematicGeographicInformationExtractionService    = "Serviços de extração de informação geográfica";

        public const string PalavraChave_ClassificacaoServico_thematicImageProcessingService            = "Serviço de processamento de imagens";

        public const string PalavraChave_ClassificacaoServico_thematicReducedResolutionGenerationService = "Serviço de redução de resolução";

        public const string PalavraChave_ClassificacaoServico_thematicImageManipulationService          = "Serviços de manipulação de imagens";

        public const string PalavraChave_ClassificacaoServico_thematicImageUnderstandingService         = "Serviços de compreensão de imagens ";

        public const string PalavraChave_ClassificacaoServico_thematicImageSynthesisService             = "Serviços de síntese de imagens";

        public const string PalavraChave_ClassificacaoServico_thematicMultibandImageManipulationService = "Serviços de manipulação de imagens multibandas";

        public const string PalavraChave_ClassificacaoServico_thematicObjectDetectionService            = "Serviço de detecção de objetos";

        public const string PalavraChave_ClassificacaoServico_thematicGeoparsingService                 = "Serviço de geoidentificação";

        public const string PalavraChave_ClassificacaoServico_thematicGeocodingService                  = "Serviço de geocodificação";

        public const string PalavraChave_ClassificacaoServico_temporalProcessingService                 = "Serviços de processamento geográfico — elementos temporais";

        public const string PalavraChave_ClassificacaoServico_temporalReferenceSystemTransformationService = "Serviço de transformação do sistema de referência temporal";

        public const string PalavraChave_ClassificacaoServico_temporalSubsettingService = "Serviço de definição de subconjuntos";

        public const string PalavraChave_ClassificacaoServico_temporalSamplingService                   = "Serviço de amostragem";

        public const string PalavraChave_ClassificacaoServico_temporalProximityAnalysisService          = "Serviço de análise de proximidade temporal";

        /// <summary>
        /// This label uses an en dash, while the spatial, thematic and temporal processing labels
        /// use an em dash. Each label must be matched with its own dash character.
        /// </summary>
        public const string PalavraChave_ClassificacaoServico_metadataProcessingService                 = "Serviços de processamento geográfico – metadados";

        public const string PalavraChave_ClassificacaoServico_metadataStatisticalCalculationService     = "Serviço de cálculo estatístico";

        public const string PalavraChave_ClassificacaoServico_metadataGeographicAnnotationService        = "Serviços de anotação geográfica";

        public const string PalavraChave_ClassificacaoServico_comService                                = "Serviços de comunicação geográfica";

        public const string PalavraChave_ClassificacaoServico_comEncodingService                        = "Serviço de codificação";

        public const string PalavraChave_ClassificacaoServico_comTransferService                        = "Serviço de transferência";

        public const string PalavraChave_ClassificacaoServico_comGeographicCompressionService           = "Serviço de compressão geográfica";

        public const string PalavraChave_ClassificacaoServico_comGeographicFormatConversionService      = "Serviço de conversão de formato geográfico";

        public const string PalavraChave_ClassificacaoServico_comMessagingService                       = "Serviço de transmissão de mensagens";

        public const string PalavraChave_ClassificacaoServico_comRemoteFileAndExecutableManagement      = "Gestão remota de ficheiros e de executáveis";
        //----------------------------------------------

        /// <summary>
        /// Seções nos Separadores
        /// </summary>
        public const string Seccao_Todas = "Todas";

        /// <summary>
        /// Section names are accented display texts, e.g. 'Identificação' and 'Sistema de
        /// Referência'. Compare them with these constants, not with typed text, so the accents
        /// match.
        /// </summary>
        public const string Seccao_Identificacao = "Identificação";

        public const string Seccao_SistemaReferencia = "Sistema de Referência";

        public const string Seccao_Extensao = "Extensão";

        public const string Seccao_Distribuicao = "Distribuição";

        public const string Seccao_Qualidade = "Qualidade";

        public const string Seccao_MetaMetadados = "Metametadados";


        /// <summary>
        /// Filtro de Visualização de Itens
        /// </summary>
        public const string Vista_ItensExistentesFicheiro = "Itens Existentes no Ficheiro";

        public const string Vista_ItensInvalidos          = "Itens Inválidos";

        public const string Vista_ItensObrigatorios       = "Itens Obrigatórios";

        public const string Vista_ItensTodos              = "Todos";


        /// <summary>
        /// Variáveis inerentes a Localização Geográfica
        /// </summary>
        public const string LocalizacaoGeografica_LimiteOeste = "Limite Oeste";

        /// <summary>
        /// Each geographic bound has two forms: a display label with a space ('Limite Oeste') and
        /// an internal name without one ('LimiteOeste'). The internal form is the one usable where
        /// spaces are not allowed.
        /// </summary>
        public const string LocalizacaoGeografica_LimiteEste  = "Limite Este";

        public const string LocalizacaoGeografica_LimiteSul   = "Limite Sul";

        public const string LocalizacaoGeografica_LimiteNorte = "Limite Norte";

        public const string LocalizacaoGeografica_CodigoTipoAreaGeografica = "A extensão contém recurso";

        /// <summary>
        /// For the four bounds, each internal name equals its display label with the space removed.
        /// A change to one form of a bound does not update the other.
        /// </summary>
        public const string LocalizacaoGeograficaInterno_LimiteOeste = "LimiteOeste";

        public const string LocalizacaoGeograficaInterno_LimiteEste  = "LimiteEste";

        public const string LocalizacaoGeograficaInterno_LimiteSul   = "LimiteSul";

        public const string LocalizacaoGeograficaInterno_LimiteNorte = "LimiteNorte";

        public const string LocalizacaoGeograficaInterno_CodigoTipoAreaGeografica = "CodigoTipoAreaGográfica";


        /// <summary>
        /// Variáveis inerentes a Categoria Temática
        /// </summary>
        public const string CategoriaTematica_Agricultura = "Agricultura / Pesca / Pecuária";

        /// <summary>
        /// These CategoriaTematica_ labels are not the values Obtem_CategoriaTematicaCorrespondente
        /// accepts; that method switches on the TipoCategoriaTematica_ constants further down. Some
        /// texts are the same in both sets, such as 'Economia', 'Ambiente' and 'Oceanos'. Others
        /// differ: 'Agricultura / Pesca / Pecuária' here versus 'Agricultura' there. Passing the
        /// longer text to the method reaches the default case and throws.
        /// </summary>
        public const string CategoriaTematica_Biotopos = "Biótopos";

        public const string CategoriaTematica_LimitesAdministrativos = "Limites administrativos";

        public const string CategoriaTematica_ClimatologiaMeteorologiaAtmosfera = "Climatologia / Meteorologia / Atmosfera";

        public const string CategoriaTematica_Economia = "Economia";

        public const string CategoriaTematica_Altimetria = "Altimetria / Batimetria";

        public const string CategoriaTematica_Ambiente = "Ambiente";

        public const string CategoriaTematica_InformacaoGeocientifica = "Geociências";

        public const string CategoriaTematica_Saude = "Saúde";

        public const string CategoriaTematica_ImagensCartografiaBaseCoberturasAreas = "Imagens de Satélite / Cartografia de base / Coberturas de áreas";

        public const string CategoriaTematica_InformacaoMilitar = "Informação Militar";

        public const string CategoriaTematica_AguasInteriores = "Águas interiores";

        public const string CategoriaTematica_Localizacao = "Localização";

        public const string CategoriaTematica_Oceanos = "Oceanos";

        public const string CategoriaTematica_PlaneamentoCadastro = "Planeamento / Cadastro";

        /// <summary>
        /// 'Sociedade e cultura ' is not equal to TipoCategoriaTematica_Sociedade ('Sociedade').
        /// Passed to the category lookup, it also reaches the default case and throws.
        /// </summary>
        public const string CategoriaTematica_Sociedade = "Sociedade e cultura ";

        public const string CategoriaTematica_PatrimonioEdificado = "Património edificado";

        public const string CategoriaTematica_Transportes = "Transportes";

        public const string CategoriaTematica_ServicosUtilidadePublicaComunicacoes = "Serviços de utilidade pública / Comunicações";


        /// <summary>
        /// Nome dos Controlos
        /// </summary>
        public const string NomeControlo_CategoriaTematica                   = "CategoriaTematica";

        /// <summary>
        /// Control names are plain identifiers with no spaces or accents, so they can serve as
        /// keys. Each value equals its constant name after 'NomeControlo_', except where noted
        /// below.
        /// </summary>
        public const string NomeControlo_Codificacao                         = "Codificacao";

        public const string NomeControlo_CodificacaoCaracteresDataset        = "CodificacaoCaracteresDataset";

        public const string NomeControlo_CodificacaoCaracteresMetadata       = "CodificacaoCaracteresMetadata";

        public const string NomeControlo_ContactoResponsavelMetadados        = "ContactoResponsavelMetadados";

        public const string NomeControlo_Creditos                            = "Creditos";

        public const string NomeControlo_DataPublicacao                      = "DataPublicacao";

        public const string NomeControlo_DataUltimaRevisao                   = "DataUltimaRevisao";

        public const string NomeControlo_DataCriacao                         = "DataCriacao";

        public const string NomeControlo_DataMetadados                       = "DataMetadados";

        public const string NomeControlo_Distancia                           = "Distancia";

        public const string NomeControlo_DesignacaoNormaPerfilMetadados      = "DesignacaoNormaPerfilMetadados";

        public const string NomeControlo_EscalaEquivalente                   = "EscalaEquivalente";

        public const string NomeControlo_Extensao                            = "Extensao";

        public const string NomeControlo_ExtensaoGeografica                  = "ExtensaoGeografica";

        public const string NomeControlo_ExtensaoTemporal                    = "ExtensaoTemporal";

        public const string NomeControlo_ExtensaoAltimetrica                 = "ExtensaoAltimetrica";

        public const string NomeControlo_Historico                           = "Historico";

        public const string NomeControlo_IdentificadorFicheiro               = "IdentificadorFicheiro";

        public const string NomeControlo_IdiomaMetadados                     = "IdiomaMetadados";

        /// <summary>
        /// The constant is spelt Objectivo, but its value is 'Objetivo'. Code that matches by value
        /// needs the value's spelling.
        /// </summary>
        public const string NomeControlo_Objectivo                           = "Objetivo";

        public const string NomeControlo_LocalizacaoGeografica               = "LocalizacaoGeografica";

        public const string NomeControlo_IdentificadorGeografico             = "IdentificadorGeografico";

        public const string NomeControlo_LocalizadorRecurso                  = "LocalizadorRecurso";

        public const string NomeControlo_IdentificadorUnicoRecurso           = "IdentificadorUnicoRecurso";

        /// <summary>
        /// The two IdentificadorUnicoRecurso_ variants add an identifier element type to the base
        /// name. The base value is a prefix of both, so prefix matching would treat all three as
        /// one control.
        /// </summary>
        public const string NomeControlo_IdentificadorUnicoRecurso_MD_Identifier = "IdentificadorUnicoRecurso_MD_Identifier";

        public const string NomeControlo_IdentificadorUnicoRecurso_RS_Identifier = "IdentificadorUnicoRecurso_RS_Identifier";

        public const string NomeControlo_IdiomaRecurso                       = "IdiomaRecurso";

        public const string NomeControlo_ManutencaoRecurso                   = "ManutencaoRecurso";

        public const string NomeControlo_Thumbnail                           = "Thumbnail";

        public const string NomeControlo_FrequenciaManutencao                = "FrequenciaManutencao";

        public const string NomeControlo_PontoContacto                       = "PontoContacto";

        public const string NomeControlo_PalavraChave                        = "PalavraChave";

        public const string NomeControlo_PalavrasChaveINSPIRE                = "PalavrasChaveINSPIRE";

        public const string NomeControlo_PalavrasChaveClassificacaoServicos  = "PalavrasChaveClassificacaoServicos";

        public const string NomeControlo_PalavrasChaveLivres                 = "PalavrasChaveLivres";

        public const string NomeControlo_GrupoPalavrasChave                  = "GrupoPalavrasChave";

        public const string NomeControlo_LexicoControladoOrigem              = "LexicoControladoOrigem";

        public const string NomeControlo_TipoPalavraChave                    = "TipoPalavraChave";

        public const string NomeControlo_ResumoRecurso                       = "ResumoRecurso";

        public const string NomeControlo_RecursoAssociado                    = "RecursoAssociado";

        public const string NomeControlo_AcoplamentoRecursoAssociado         = "AcoplamentoRecursoAssociado";

        public const string NomeControlo_ReferenciaTemporal                  = "ReferenciaTemporal";

        public const string NomeControlo_ResolucaoEspacial                   = "ResolucaoEspacial";

        public const string NomeControlo_ResponsavelDistribuidor             = "ResponsavelDistribuidor";

        public const string NomeControlo_RestricoesGerais                    = "RestricoesGerais";

        public const string NomeControlo_RestricoesLegais                    = "RestricoesLegais";

        public const string NomeControlo_RestricoesSeguranca                 = "RestricoesSeguranca";

        public const string NomeControlo_Restricoes                          = "Restricoes";

        public const string NomeControlo_SistemaReferencia                   = "SistemaReferencia";

        public const string NomeControlo_TituloAlternativo                   = "TituloAlternativo";

        public const string NomeControlo_TituloRecurso                       = "TituloRecurso";

        public const string NomeControlo_TipoRecurso                         = "TipoRecurso";

        public const string NomeControlo_TipoServicoDadosGeograficos         = "TipoServicoDadosGeograficos";

        public const string NomeControlo_TipoRepresentacaoEspacial           = "TipoRepresentacaoEspacial";

        public const string NomeControlo_QualidadeDados                      = "QualidadeDados";

        public const string NomeControlo_AmbitoQualidade                     = "AmbitoQualidade";

        /// <summary>
        /// This value drops the underscore in the constant name
        /// ('AmbitoQualidadeNivelHierarquico'). The IdentificadorUnicoRecurso variants keep theirs.
        /// </summary>
        public const string NomeControlo_AmbitoQualidade_NivelHierarquico    = "AmbitoQualidadeNivelHierarquico";

        public const string NomeControlo_HistoricoDeclaracao                 = "HistoricoDeclaracao";

        public const string NomeControlo_HistoricoEtapaProcesso              = "HistoricoEtapaProcesso";

        public const string NomeControlo_HistoricoFonteDados                 = "HistoricoFonteDados";

        public const string NomeControlo_HistoricoFonteDadosDescricao        = "HistoricoFonteDadosDescricao";

        public const string NomeControlo_HistoricoFonteDadosDenominador      = "HistoricoFonteDadosDenominador";

        public const string NomeControlo_RelatoriosQualidade                 = "RelatoriosQualidade";

        /// <summary>
        /// 'RelatorioTipo' is a prefix of 'RelatorioTipoMetodoAvaliacao'. Many RelatorioResultado
        /// names also share long prefixes. Lookups must compare whole names so that one report
        /// control is not taken for another.
        /// </summary>
        public const string NomeControlo_RelatorioTipo                                    = "RelatorioTipo";

        public const string NomeControlo_RelatorioDesignacaoMedida                        = "RelatorioDesignacaoMedida";

        public const string NomeControlo_RelatorioIdentificacaoMedida                     = "RelatorioIdentificacaoMedida";

        public const string NomeControlo_RelatorioDescricaoMedida                         = "RelatorioDescricaoMedida";

        public const string NomeControlo_RelatorioTipoMetodoAvaliacao                     = "RelatorioTipoMetodoAvaliacao";

        public const string NomeControlo_RelatorioTituloProcedimentoAvaliacao             = "RelatorioTituloProcedimentoAvaliacao";

        public const string NomeControlo_RelatorioDataProcedimentoAvaliacao               = "RelatorioDataProcedimentoAvaliacao";

        public const string NomeControlo_RelatorioResultados                              = "RelatorioResultados";

        public const string NomeControlo_RelatorioResultadoConformidade                    = "RelatorioResultadoConformidade";

        public const string NomeControlo_RelatorioResultadoEspecificacao                  = "RelatorioResultadoEspecificacao";

        public const string NomeControlo_RelatorioResultadoDataEspecificacao              = "RelatorioResultadoDataEspecificacao";

        public const string NomeControlo_RelatorioResultadoExplicacao                     = "RelatorioResultadoExplicacao";

        public const string NomeControlo_RelatorioResultadoConforme                       = "RelatorioResultadoConforme";

        public const string NomeControlo_RelatorioResultadoTipoValor                      = "RelatorioResultadoTipoValor";

        public const string NomeControlo_RelatorioResultadoErroEstatistico                = "RelatorioResultadoErroEstatistico";

        public const string NomeControlo_RelatorioResultadoValores                        = "RelatorioResultadoValores";

        public const string NomeControlo_RelatorioResultadoValueUnit                      = "RelatorioResultadoValueUnit";

        public const string NomeControlo_Acoplamento                                      = "Acoplamento";

        /// <summary>
        /// Acoplamento and Operacoes close the list of control names. Like the others, each value
        /// equals the name after the prefix.
        /// </summary>
        public const string NomeControlo_Operacoes = "Operacoes";


        /// <summary>
        /// Nome Interno e Visível da Colunas de vários Controlos
        /// </summary>
        // Âmbito
        public const string NomeInternoColuna_Ambito = "Ambito";

        /// <summary>
        /// Some columns have both an internal name and a visible name. The internal one avoids
        /// spaces and accents so it can act as a key. The visible one is the header text. For
        /// Ambito, both texts are identical.
        /// </summary>
        public const string NomeVisivelColuna_Ambito = "Ambito";


        // Categoria Temática
        public const string NomeInternoColuna_CategoriaTematica = "CategoriaTematica";

        /// <summary>
        /// The internal 'CategoriaTematica' equals NomeControlo_CategoriaTematica. Code that uses
        /// one where the other is meant still gets the same string.
        /// </summary>
        public const string NomeVisivelColuna_CategoriaTematica = "Categoria Temática";


        // Classificação
        public const string NomeInternoColuna_Classificacao = "Classificação";

        public const string NomeVisivelColuna_Classificacao = "Classificacao";


        // Cidade
        public const string NomeColuna_Cidade = "Cidade";


        // Codificação
        public const string NomeColuna_Codificacao = "Codificação";


        // Código
        public const string NomeColuna_Codigo = "Código";


        // Código Postal
        public const string NomeColuna_CodigoPostal = "Código Postal";


        // Denominador da Escala Equivalente
        public const string NomeColuna_EscalaEquivalente_Denominador = "Denominador da Escala da Fonte";


        // Data
        public const string NomeColuna_Data = "Data";


        // Descrição da Medida
        public const string NomeColuna_DescricaoMedida = "Descrição da Medida";


        // Descrição do Método de Avaliação
        public const string NomeColuna_DescricaoMetodoAvaliacao = "Descrição do Método de Avaliação";


        // Descrição Completa das Restrições de Acesso
        public const string NomeColuna_DescricaoCompletaRestricoesAcesso = "Descrição Completa das Restrições de Acesso";


        // Descrição Completa do Sistema de Referência
        public const string NomeColuna_DescricaoCompletaSistemaReferencia = "Descrição Completa do Sistema de Referência";


        // Endereço de Correio Eletrónico
        public const string NomeColuna_EnderecoCorreioElectronico = "Endereço de Correio Eletrónico";


        // Endereço Eletrónico
        public const string NomeColuna_EnderecoElectronico = "Endereço Eletrónico";


        // Endereço Eletrónico
        public const string NomeInternoColuna_EnderecoElectronico = "EnderecoElectronico";


        // Espaço de Nomes
        public const string NomeColuna_EspacoNomes = "Espaço de Nomes";


        // Especificação
        public const string NomeColuna_Especificacao = "Especificação";


        // Fax
        public const string NomeColuna_Fax = "Fax";


        // Função
        public const string NomeColuna_Funcao = "Função";


        // Função da Responsável
        public const string NomeInternoColuna_FuncaoEntidadeResponsavel = "FuncaoEntidadeResponsavel";

        /// <summary>
        /// In this pair, the internal 'FuncaoEntidadeResponsavel' is the visible header with
        /// spaces, accents and the preposition removed.
        /// </summary>
        public const string NomeVisivelColuna_FuncaoEntidadeResponsavel = "Função da Entidade Responsável";


        // Histórico
        public const string NomeInternoColuna_Historico = "Historico";

        /// <summary>
        /// The internal 'Historico' equals the value of NomeControlo_Historico. Only the visible
        /// form carries the accent.
        /// </summary>
        public const string NomeVisivelColuna_Historico = "Histórico";


        // Palavra Chave
        public const string NomeColuna_PalavraChave = "Palavra Chave";


        // Limitação de Uso
        public const string NomeColuna_LimitacaoUso = "Limitação de Uso";


        // Língua
        public const string NomeInternoColuna_Lingua = "Lingua";

        /// <summary>
        /// A pair that differs only by the accent: internal 'Lingua', visible 'Língua'.
        /// </summary>
        public const string NomeVisivelColuna_Lingua = "Língua";


        // Morada
        public const string NomeColuna_Morada = "Morada";


        // Nome
        public const string NomeColuna_Nome = "Nome";


        // Nome da Responsável
        public const string NomeInternoColuna_NomeEntidadeResponsavel = "NomeEntidadeResponsavel";

        /// <summary>
        /// The visible 'Nome da Entidade Responsável' becomes 'NomeEntidadeResponsavel' internally.
        /// The spaces, the accent and 'da' are removed.
        /// </summary>
        public const string NomeVisivelColuna_NomeEntidadeResponsavel = "Nome da Entidade Responsável";



        // Nome da Organização
        public const string NomeColuna_NomeOrganizacao = "Nome da Organização";


        // Nome da Medida
        public const string NomeColuna_NomeMedida = "Nome da Medida";


        // País
        public const string NomeColuna_Pais = "País";


        // Unidade de Medida
        public const string NomeColuna_UnidadeMedida = "Unidade de Medida";


        // URL
        public const string NomeColuna_URL            = "URL";


        // Protocolo
        public const string NomeColuna_Protocolo      = "Protocolo";


        // Descrição
        public const string NomeColuna_Descricao      = "Descrição";


        // Referência
        public const string NomeInternoColuna_Referencia = "Referencia";

        /// <summary>
        /// Another pair that differs only by the accent: internal 'Referencia', visible
        /// 'Referência'.
        /// </summary>
        public const string NomeVisivelColuna_Referencia = "Referência";


        // Título do Recurso Associado
        public const string NomeInternoColuna_TituloRecursoAssociado = "TituloRecursoAssociado";

        /// <summary>
        /// The visible header 'Título Recurso' leaves out 'Associado', which the internal name
        /// keeps. The two cannot be derived from each other.
        /// </summary>
        public const string NomeVisivelColuna_TituloRecursoAssociado = "Título Recurso";


        // Restrições de Acesso
        public const string NomeColuna_RestricoesAcesso = "Restrições de Acesso";


        // Restrições de Uso
        public const string NomeColuna_RestricoesUso = "Restrições de Uso";


        // Outras Restrições
        public const string NomeColuna_OutrasRestricoes = "Outras Restrições";


        // Telefone
        public const string NomeColuna_Telefone       = "Telefone";


        // Tipo de Data
        public const string NomeInternoColuna_TipoData = "TipoData";

        /// <summary>
        /// The visible 'Tipo de Data' becomes 'TipoData' internally, dropping the space and 'de'.
        /// </summary>
        public const string NomeVisivelColuna_TipoData = "Tipo de Data";


        // Tipo do Método de Avaliação
        public const string NomeColuna_TipoMetodoAvaliacao = "Tipo do Método de Avaliação";


        // Valor
        public const string NomeColuna_Valor = "Valor";


        // Versão
        public const string NomeColuna_Versao = "Versão";


        // Crédito
        public const string NomeColuna_Creditos = "Crédito";



        /// <summary>
        /// Variáveis inerentes a Tipo de Pesquisa na Grelha de Conteúdos das Tabelas
        /// </summary>
        public const string TipoPesquisa_Contem       = "Contém";

        /// <summary>
        /// Seven comparison choices for searching a table grid, held as display text. Code that
        /// branches on the chosen kind must test for these exact strings, accents included, e.g.
        /// 'Contém'.
        /// </summary>
        public const string TipoPesquisa_Igual        = "Igual a";

        public const string TipoPesquisa_Diferente    = "Diferente de";

        public const string TipoPesquisa_Maior        = "Maior que";

        public const string TipoPesquisa_Menor        = "Menor que";

        public const string TipoPesquisa_MaiorIgual   = "Maior ou igual a";

        public const string TipoPesquisa_MenorIgual   = "Menor ou igual a";


        /// <summary>
        /// Variáveis inerentes a Categoria Temática
        /// </summary>
        public const string TipoCategoriaTematica_Agricultura = "Agricultura";

        /// <summary>
        /// These 19 texts are the case labels of Obtem_CategoriaTematicaCorrespondente, which is
        /// why they must be const: a switch case needs a compile-time constant. A new category
        /// needs both a constant here and a case in that method, or the lookup throws for it.
        /// </summary>
        public const string TipoCategoriaTematica_Biotopos = "Biótopos";

        public const string TipoCategoriaTematica_LimitesAdministrativos = "Limites administrativos";

        public const string TipoCategoriaTematica_ClimatologiaMeteorologiaAtmosfera = "Climatologia/Meteorologia/Atmosfera";

        public const string TipoCategoriaTematica_Economia = "Economia";

        public const string TipoCategoriaTematica_Altimetria = "Altimetria";

        public const string TipoCategoriaTematica_Ambiente = "Ambiente";

        public const string TipoCategoriaTematica_InformacaoGeocientifica = "Informação geocientífica";

        public const string TipoCategoriaTematica_Saude = "Saúde";

        public const string TipoCategoriaTematica_ImagensCartograficaBaseCoberturasAreas = "Imagens / Cartografia de base / Coberturas de áreas";

        public const string TipoCategoriaTematica_InformacaoMilitar = "Informação / Militar";

        public const string TipoCategoriaTematica_AguasInteriores = "Águas interiores";

        public const string TipoCategoriaTematica_Localizacao = "Localização";

        public const string TipoCategoriaTematica_Oceanos = "Oceanos";

        public const string TipoCategoriaTematica_PlaneamentoCadastro = "Planeamento/Cadastro";

        public const string TipoCategoriaTematica_Sociedade = "Sociedade";

        public const string TipoCategoriaTematica_PatrimonioEdificado = "Património edificado";

        public const string TipoCategoriaTematica_Transportes = "Transportes";

        public const string TipoCategoriaTematica_ServicosUtilidadePublicaComunicacoes = "Serviços de utilidade pública/Comunicações";


        /// <summary>
        /// Categoria Temática correspondente no ISO19115
        /// </summary>
        public static string Obtem_CategoriaTematicaCorrespondente(String categoriaTematica)
        {
            // The match is an exact ordinal comparison of the whole string. 'Saúde' returns
            // "health", but 'saúde' or 'Saude' reach the default and throw. A null argument also
            // reaches the default, since no case is null. Each matched case returns directly.
            switch (categoriaTematica)
            {
                case TipoCategoriaTematica_Agricultura:
                    return "farming";

                case TipoCategoriaTematica_Biotopos:
                    return "biota";

                case TipoCategoriaTematica_LimitesAdministrativos:
                    return "boundaries";

                case TipoCategoriaTematica_ClimatologiaMeteorologiaAtmosfera:
                    return "climatologyMeteorologyAtmosphere";

                case TipoCategoriaTematica_Economia:
                    return "economy";

                case TipoCategoriaTematica_Altimetria:
                    return "elevation";

                case TipoCategoriaTematica_Ambiente:
                    return "environment";

                case TipoCategoriaTematica_InformacaoGeocientifica:
                    return "geoscientificInformation";

                case TipoCategoriaTematica_Saude:
                    return "health";

                case TipoCategoriaTematica_ImagensCartograficaBaseCoberturasAreas:
                    // The long label with slashes must match exactly, spacing included. 'Imagens /
                    // Cartografia de base / Coberturas de áreas' returns
                    // "imageryBaseMapsEarthCover".
                    return "imageryBaseMapsEarthCover";

                case TipoCategoriaTematica_InformacaoMilitar:
                    return "intelligenceMilitary";

                case TipoCategoriaTematica_AguasInteriores:
                    return "inlandWaters";

                case TipoCategoriaTematica_Localizacao:
                    return "location";

                case TipoCategoriaTematica_Oceanos:
                    return "oceans";

                case TipoCategoriaTematica_PlaneamentoCadastro:
                    return "planningCadastre";

                case TipoCategoriaTematica_Sociedade:
                    return "society";

                case TipoCategoriaTematica_PatrimonioEdificado:
                    // 'Património edificado' maps to "structure", and 'Informação / Militar' maps
                    // to "intelligenceMilitary". The English codes are not word-for-word
                    // translations of the labels, so the pairings must be kept here case by case.
                    return "structure";

                case TipoCategoriaTematica_Transportes:
                    return "transportation";

                case TipoCategoriaTematica_ServicosUtilidadePublicaComunicacoes:
                    return "utilitiesCommunication";

                default:
                    // The thrown type is System.Exception, so a caller cannot catch this case with
                    // a narrower type such as ArgumentException. It has to catch Exception.
                    throw new Exception("Categoria Temática inválida.");
            }
        }


        /// <summary>
        /// Tipos de Palavra Chave
        /// </summary>
        public const string TipoPalavraChave_PT_Discipline = "Disciplinar";

        /// <summary>
        /// Each keyword type comes as a PT display label and an EN code value. The two are paired
        /// only by the shared name suffix; no method in this class converts between them. The EN
        /// values are lowercase, and the multi-word ones join words with an underscore, e.g.
        /// departure_place and marsden_square.
        /// </summary>
        public const string TipoPalavraChave_EN_Discipline = "discipline";

        public const string TipoPalavraChave_PT_Place = "Toponímica";

        public const string TipoPalavraChave_EN_Place = "place";

        public const string TipoPalavraChave_PT_Stratum = "Geológica";

        public const string TipoPalavraChave_EN_Stratum = "stratum";

        public const string TipoPalavraChave_PT_Temporal = "Temporal";

        public const string TipoPalavraChave_EN_Temporal = "temporal";

        public const string TipoPalavraChave_PT_Theme = "Temática";

        public const string TipoPalavraChave_EN_Theme = "theme";

        public const string TipoPalavraChave_PT_Taxon = "Taxonómica";

        public const string TipoPalavraChave_EN_Taxon = "taxon";

        public const string TipoPalavraChave_PT_instrument = "Intrumento";

        public const string TipoPalavraChave_EN_instrument = "instrument";

        public const string TipoPalavraChave_PT_project = "Projeto";

        public const string TipoPalavraChave_EN_project = "project";

        public const string TipoPalavraChave_PT_parameter = "Parâmetro";

        public const string TipoPalavraChave_EN_parameter = "parameter";

        public const string TipoPalavraChave_PT_platform = "Plataforma";

        public const string TipoPalavraChave_EN_platform = "platform";

        public const string TipoPalavraChave_PT_platform_class = "Conjunto de Plataformas";

        public const string TipoPalavraChave_EN_platform_class = "platform_class";

        public const string TipoPalavraChave_PT_departure_place = "Local de Partida";

        public const string TipoPalavraChave_EN_departure_place = "departure_place";

        public const string TipoPalavraChave_PT_departure_country = "País de Partida";

        public const string TipoPalavraChave_EN_departure_country = "departure_country";

        public const string TipoPalavraChave_PT_arrival_place = "Local de Chegada";

        public const string TipoPalavraChave_EN_arrival_place = "arrival_place";

        public const string TipoPalavraChave_PT_arrival_country = "País de Chegada";

        public const string TipoPalavraChave_EN_arrival_country = "arrival_country";

        public const string TipoPalavraChave_PT_marsden_square = "Mapeamento Marsden Square";

        public const string TipoPalavraChave_EN_marsden_square = "marsden_square";


        /// <summary>
        /// Hiperligação do Tema INSPIRE correspondente à Palavra Chave
        /// </summary>
        public static string Obtem_PalavraChaveCorrespondenteHref(String palavraChaveDescricao)
        {
            // This uses the same exact-match rule as the category lookup. The difference is that
            // unmatched input returns String.Empty instead of throwing. That includes null,
            // accented or hyphen variants, and every Temas INSPIRE 'I.n - ' value. Worked case:
            // PalavraChave_GEMET_INSPIREThemes_10, 'Hidrografia', returns its theme address, while
            // 'I.8 - Hidrografia' returns String.Empty.
            switch (palavraChaveDescricao)
            {
                case PalavraChave_GEMET_INSPIREThemes_00:
                    // Every returned address shares one base and ends in a short theme code. The
                    // codes are not formed from the Portuguese labels, so each case pairs a label
                    // with its code by hand.
                    return "http://inspire.ec.europa.eu/theme/el";

                case PalavraChave_GEMET_INSPIREThemes_01:
                    return "http://inspire.ec.europa.eu/theme/mf";

                case PalavraChave_GEMET_INSPIREThemes_02:
                    return "http://inspire.ec.europa.eu/theme/of";

                case PalavraChave_GEMET_INSPIREThemes_03:
                    return "http://inspire.ec.europa.eu/theme/ac";

                case PalavraChave_GEMET_INSPIREThemes_04:
                    return "http://inspire.ec.europa.eu/theme/pd";

                case PalavraChave_GEMET_INSPIREThemes_05:
                    return "http://inspire.ec.europa.eu/theme/sd";

                case PalavraChave_GEMET_INSPIREThemes_06:
                    return "http://inspire.ec.europa.eu/theme/bu";

                case PalavraChave_GEMET_INSPIREThemes_07:
                    return "http://inspire.ec.europa.eu/theme/ad";

                case PalavraChave_GEMET_INSPIREThemes_08:
                    return "http://inspire.ec.europa.eu/theme/ge";

                case PalavraChave_GEMET_INSPIREThemes_09:
                    return "http://inspire.ec.europa.eu/theme/hb";

                case PalavraChave_GEMET_INSPIREThemes_10:
                    return "http://inspire.ec.europa.eu/theme/hy";

                case PalavraChave_GEMET_INSPIREThemes_11:
                    return "http://inspire.ec.europa.eu/theme/af";

                case PalavraChave_GEMET_INSPIREThemes_12:
                    return "http://inspire.ec.europa.eu/theme/ef";

                case PalavraChave_GEMET_INSPIREThemes_13:
                    return "http://inspire.ec.europa.eu/theme/pf";

                case PalavraChave_GEMET_INSPIREThemes_14:
                    return "http://inspire.ec.europa.eu/theme/lc";

                case PalavraChave_GEMET_INSPIREThemes_15:
                    return "http://inspire.ec.europa.eu/theme/oi";

                case PalavraChave_GEMET_INSPIREThemes_16:
                    return "http://inspire.ec.europa.eu/theme/cp";

                case PalavraChave_GEMET_INSPIREThemes_17:
                    return "http://inspire.ec.europa.eu/theme/er";

                case PalavraChave_GEMET_INSPIREThemes_18:
                    return "http://inspire.ec.europa.eu/theme/mr";

                case PalavraChave_GEMET_INSPIREThemes_19:
                    return "http://inspire.ec.europa.eu/theme/tn";

                case PalavraChave_GEMET_INSPIREThemes_20:
                    return "http://inspire.ec.europa.eu/theme/br";

                case PalavraChave_GEMET_INSPIREThemes_21:
                    return "http://inspire.ec.europa.eu/theme/sr";

                case PalavraChave_GEMET_INSPIREThemes_22:
                    return "http://inspire.ec.europa.eu/theme/hh";

                case PalavraChave_GEMET_INSPIREThemes_23:
                    return "http://inspire.ec.europa.eu/theme/us";

                case PalavraChave_GEMET_INSPIREThemes_24:
                    return "http://inspire.ec.europa.eu/theme/gg";

                case PalavraChave_GEMET_INSPIREThemes_25:
                    return "http://inspire.ec.europa.eu/theme/rs";

                case PalavraChave_GEMET_INSPIREThemes_26:
                    return "http://inspire.ec.europa.eu/theme/ps";

                case PalavraChave_GEMET_INSPIREThemes_27:
                    return "http://inspire.ec.europa.eu/theme/so";

                case PalavraChave_GEMET_INSPIREThemes_28:
                    return "http://inspire.ec.europa.eu/theme/gn";

                case PalavraChave_GEMET_INSPIREThemes_29:
                    return "http://inspire.ec.europa.eu/theme/au";

                case PalavraChave_GEMET_INSPIREThemes_30:
                    return "http://inspire.ec.europa.eu/theme/su";

                case PalavraChave_GEMET_INSPIREThemes_31:
                    return "http://inspire.ec.europa.eu/theme/lu";

                case PalavraChave_GEMET_INSPIREThemes_32:
                    return "http://inspire.ec.europa.eu/theme/am";

                case PalavraChave_GEMET_INSPIREThemes_33:
                    return "http://inspire.ec.europa.eu/theme/nz";

                default:
                    // The result is String.Empty, not null. A caller can test an unmatched label
                    // with Length == 0 or string.IsNullOrEmpty without a separate null check.
                    return String.Empty;
            }
        }



        /// <summary>
        /// Tipos de Serviço de Dados Geográficos
        /// </summary>
        public const string TipoServicoDadosGeograficos_ServicoPesquisa = "Serviço de pesquisa";

        /// <summary>
        /// Five service-type labels, each a case label of
        /// Obtem_TipoServicoDadosGeograficosCorrespondente. The last, long label maps to "other".
        /// </summary>
        public const string TipoServicoDadosGeograficos_ServicoVisualizacao = "Serviço de visualização";

        public const string TipoServicoDadosGeograficos_ServicoDescarregamento = "Serviço de descarregamento";

        public const string TipoServicoDadosGeograficos_ServicoTransformacao = "Serviço de transformação";

        public const string TipoServicoDadosGeograficos_ServicoInvocacaoOuOutroServico = "Serviço de invocação de dados geográficos ou outro serviço";


        /// <summary>
        /// Tipo de Serviço de Dados Geográficos correspondente no ISO19115
        /// </summary>
        public static string Obtem_TipoServicoDadosGeograficosCorrespondente(String tipoServico)            
        {
            // The match is on the full text. For example, 'Serviço de visualização' returns "view"
            // and 'Serviço de descarregamento' returns "download". Any other text, including null
            // and forms with different accents, reaches the default and throws System.Exception.
            switch (tipoServico)
            {
                case TipoServicoDadosGeograficos_ServicoPesquisa:
                    return "discovery";

                case TipoServicoDadosGeograficos_ServicoVisualizacao:
                    return "view";

                case TipoServicoDadosGeograficos_ServicoDescarregamento:
                    return "download";

                case TipoServicoDadosGeograficos_ServicoTransformacao:
                    return "transformation";

                case TipoServicoDadosGeograficos_ServicoInvocacaoOuOutroServico:
                    return "other";

                default :
                    throw new Exception("Tipo de Serviço de Dados Geográficos inválido.");
            }
        }


        /// <summary>
        /// Função da Entidade Responsável
        /// </summary>
        public const string FuncaoEntidadeResponsavel_Autor = "Autor";

        /// <summary>
        /// Eleven role labels. 'Contacto' is a prefix of 'Contacto do processo', so only exact
        /// comparison keeps them apart, as the switch below does.
        /// </summary>
        public const string FuncaoEntidadeResponsavel_Contacto = "Contacto";

        public const string FuncaoEntidadeResponsavel_ContactoProcesso = "Contacto do processo";

        public const string FuncaoEntidadeResponsavel_Detentor = "Detentor";

        public const string FuncaoEntidadeResponsavel_Distribuidor = "Distribuidor";

        public const string FuncaoEntidadeResponsavel_Editor = "Editor";

        public const string FuncaoEntidadeResponsavel_FornecedorRecurso = "Fornecedor do recurso";

        public const string FuncaoEntidadeResponsavel_InvestigadorPrincipal = "Investigador principal";

        public const string FuncaoEntidadeResponsavel_Produtor = "Produtor";

        public const string FuncaoEntidadeResponsavel_Tutor = "Tutor";

        public const string FuncaoEntidadeResponsavel_Utilizador = "Utilizador";


        /// <summary>
        /// Função da Entidade Responsável correspondente no ISO19115
        /// </summary>
        public static string Obtem_FuncaoEntidadeResponsavelCorrespondente(String funcaoEntidadeResponsavel)
        {
            // Each of the eleven role labels maps to its English role code by exact match.
            // 'Produtor' returns "originator", 'Editor' returns "publisher" and 'Tutor' returns
            // "custodian", so the codes are not word-for-word translations. Unmatched input, null
            // included, throws System.Exception with the message in the default case.
            switch (funcaoEntidadeResponsavel)
            {
                case FuncaoEntidadeResponsavel_Autor:
                    return "author";

                case FuncaoEntidadeResponsavel_Contacto:
                    return "pointOfContact";

                case FuncaoEntidadeResponsavel_ContactoProcesso:
                    return "processor";

                case FuncaoEntidadeResponsavel_Detentor:
                    return "owner";

                case FuncaoEntidadeResponsavel_Distribuidor:
                    return "distributor";

                case FuncaoEntidadeResponsavel_Editor:
                    return "publisher";

                case FuncaoEntidadeResponsavel_FornecedorRecurso:
                    return "resourceProvider";

                case FuncaoEntidadeResponsavel_InvestigadorPrincipal:
                    return "principalInvestigator";

                case FuncaoEntidadeResponsavel_Produtor:
                    return "originator";

                case FuncaoEntidadeResponsavel_Tutor:
                    return "custodian";

                case FuncaoEntidadeResponsavel_Utilizador:
                    return "user";

                default:
                    throw new Exception("Tipo de Serviço de Dados Geográficos inválido.");
            }
        }


        /// <summary>
        /// Frequência da Manutenção do Recurso
        /// </summary>
        public const string FrequenciaManutencao_Continua = "Contínua";

        /// <summary>
        /// Twelve maintenance-frequency labels. No method in this class converts them to code
        /// values, unlike the categories, service types and roles.
        /// </summary>
        public const string FrequenciaManutencao_Diaria = "Diária";

        public const string FrequenciaManutencao_Semanal = "Semanal";

        public const string FrequenciaManutencao_Quinzenal = "Quinzenal";

        public const string FrequenciaManutencao_Mensal = "Mensal";

        public const string FrequenciaManutencao_Trimestral = "Trimestral";

        public const string FrequenciaManutencao_Semestral = "Semestral";

        public const string FrequenciaManutencao_Anual = "Anual";

        public const string FrequenciaManutencao_ConformeNecessario = "Conforme Necessário";

        public const string FrequenciaManutencao_Irregular = "Irregular";

        public const string FrequenciaManutencao_NaoPlaneada = "Não Planeada";

        public const string FrequenciaManutencao_Desconhecida = "Desconhecida";


        /// <summary>
        /// Tipo de Representação Espacial
        /// </summary>
        public const string TipoRepresentacaoEspacial_Vector                = "Vetorial";

        /// <summary>
        /// Six spatial representation labels, with no conversion method in this class. The constant
        /// names give the English terms: Vector is 'Vetorial' and Grid is 'Matricial'.
        /// </summary>
        public const string TipoRepresentacaoEspacial_Grid                  = "Matricial";

        public const string TipoRepresentacaoEspacial_TabelaTexto           = "Texto Tabela";

        public const string TipoRepresentacaoEspacial_Tin                   = "TIN";

        public const string TipoRepresentacaoEspacial_ModeloEstereo         = "Modelo Estereoscópico";

        public const string TipoRepresentacaoEspacial_Video                 = "Video";


        /// <summary>
        /// Nome Coluna do ShapeFile
        /// </summary>
        public static string Coluna_TipoFeature = "Tipo de Feature";

        /// <summary>
        /// These shapefile column headers are static fields, not const. So they cannot be switch
        /// case labels or attribute arguments, and any code may reassign them at run time.
        /// </summary>
        public static string Coluna_NomeFeature = "Nome da Feature";

        public static string Coluna_Submeter = "Submeter";


        /// <summary>
        /// Namespaces usados no projeto XMLDocument
        /// </summary>
        public static String gmdNSName = "http://www.isotc211.org/2005/gmd";

        /// <summary>
        /// gmdSchemaLocation pairs with gmdNSName, and srvSchemaLocation with srvNSName. An
        /// xsi:schemaLocation attribute lists such values as whitespace-separated
        /// namespace-then-location pairs.
        /// </summary>
        public static String gmdSchemaLocation = "http://schemas.opengis.net/iso/19139/20070417/gmd/gmd.xsd";

        public static String gmxNSName = "http://www.isotc211.org/2005/gmx";

        public static String gcoNSName = "http://www.isotc211.org/2005/gco";

        public static String srvNSName = "http://www.isotc211.org/2005/srv";

        public static String srvSchemaLocation = "http://schemas.opengis.net/iso/19139/20070417/srv/1.0/srv.xsd";

        public static String gmlNSName = "http://www.opengis.net/gml";

        public static String xlinkNSName = "http://www.w3.org/1999/xlink";

        /// <summary>
        /// The xlink and xsi namespaces exist here only as strings, with no XNamespace field below.
        /// To build a LINQ to XML name in them, use XNamespace.Get or the implicit
        /// string-to-XNamespace conversion.
        /// </summary>
        public static String xsiNSName = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// XML namespace names compare as exact strings. This value must match the document's
        /// declaration character for character, or elements in that namespace will not be found.
        /// </summary>
        public static String myNSName = "http://schemas.microsoft.com/office/infopath/2003/myXSD/2009-06-18T14:27:37";

        /// <summary>
        /// xmlNS is the namespace LINQ to XML uses for namespace declarations, the same value as
        /// XNamespace.Xmlns. An attribute named xmlNS + "gmd" with the value gmdNSName writes
        /// xmlns:gmd on an element, so the output uses the gmd prefix.
        /// </summary>
        public static XNamespace xmlNS = XNamespace.Get("http://www.w3.org/2000/xmlns/");

        /// <summary>
        /// These XNamespace fields are built from the strings above during static initialization.
        /// Field initializers run in textual order, and each *NSName string is declared earlier, so
        /// it is already set when its XNamespace reads it. Reassigning gmdNSName later does not
        /// change gmdNS, which keeps the namespace it was created with.
        /// </summary>
        public static XNamespace gmdNS = XNamespace.Get(gmdNSName);

        public static XNamespace gmxNS = XNamespace.Get(gmxNSName);

        public static XNamespace gcoNS = XNamespace.Get(gcoNSName);

        public static XNamespace srvNS = XNamespace.Get(srvNSName);

        /// <summary>
        /// Combine a namespace with a local name through the + operator; for example, gmlNS +
        /// "TimePeriod" gives an XName. XNamespace.Get returns one shared instance per namespace
        /// text, so these fields are the same objects as any other XNamespace obtained for the same
        /// string.
        /// </summary>
        public static XNamespace gmlNS = XNamespace.Get(gmlNSName);
        #endregion
    }
}
