/*
 * Contract for the object behind one metadata document: it holds the metadata as an untyped
 * object, serialises it to XDocument in two ways, supplies an XmlNamespaceManager and a few string
 * values, and hands out one model per form section. The getters return interfaces from this
 * namespace, so code that binds a section depends only on calls such as AtribuiValor, Adiciona or
 * FiltraBindingSource, not on the concrete metadata type.
 */
using System.Xml.Linq;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface IObjectosXML
    {
        /// <summary>
        /// Typed as object, so reading it needs a cast to a type this interface does not name.
        /// </summary>
        object Metadados { get; set; }        

        /// <summary>
        /// Both serialisations take no parameters and return XDocument; nothing declared here tells
        /// them apart.
        /// </summary>
        XDocument SerializaMetadadosGravar();
        XDocument SerializaMetadadosSeguro();
        System.Xml.XmlNamespaceManager Obtem_Gestor_Espaco_Nomes();

        string Obtem_IdentificadorFicheiro();
        

        string Obtem_TipoRecurso();
        string Obtem_Titulo();        
        string Obtem_Resumo();              


        bool Preenchido_TipoRecurso { get; }

        /// <summary>
        /// The return type shows each section's shape: ISeleccaoModel for a choice,
        /// IPreenchimentoModel for one string set through AtribuiValor, IGrelhaModel for a row
        /// list, IElementoCompostoModel for composite elements.
        /// </summary>
        ISeleccaoModel Obtem_TipoRecursoModel();

        IPreenchimentoModel Obtem_TituloRecursoModel();   
      
        IPreenchimentoModel Obtem_TituloAlternativoModel();

        IPreenchimentoModel Obtem_ResumoRecursoModel();

        IPreenchimentoModel Obtem_ObjectivoModel();

        IGrelhaModel Obtem_CreditosModel();

       
        IGrelhaModel Obtem_LocalizadorRecursoModel();

        /// <summary>
        /// Both identifier getters return the same interface; only the name suffix tells them
        /// apart.
        /// </summary>
        IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_MD_Identifier();

        IIdentificadorUnicoRecursoModel Obtem_IdentificadorUnicoRecursoModel_RS_Identifier();

        IGrelhaModel Obtem_IdiomaRecursoModel();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_Idioma_Model(); 
        
        ISeleccaoModel Obtem_ManutencaoRecursoModel();


        IPreenchimentoModel Obtem_ThumbnailModel();

        // Categoria temática
        IGrelhaModel Obtem_CategoriaTematicaModel();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CategoriaTematica_Model(); 

        // Recurso associado
        IGrelhaModel Obtem_RecursoAssociadoModel();

        ISeleccaoModel Obtem_TipoServicoDadosGeograficosModel();

        // Palavras chave
        IGrelhaModel Obtem_PalavraChaveINSPIRE_Model();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveINSPIRE_Model();

        IGrelhaModel Obtem_PalavraChaveClassificacaoServicos_Model();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_PalavrasChaveClassificacaoServicos_Model();

        /// <summary>
        /// Unlike the two keyword getters above, which return IGrelhaModel, this one returns
        /// IElementoCompostoModel.
        /// </summary>
        IElementoCompostoModel Obtem_PalavraChaveLivre_Model();

        // Localização geográfica
        ILocalizacaoGeograficaModel Obtem_LocalizacaoGeograficaModel();

        // Identificador geográfico
        IGrelhaModel Obtem_IdentificadorGeografico_Model();      

        // Extensão temporal
        IGrelhaModel Obtem_ExtensaoTemporalModel();

        // Extensão altimetrica
        IGrelhaModel Obtem_ExtensaoAltimetricaModel();

        /// <summary>
        /// The only getter here named with Get_ rather than Obtem_, so a search for Obtem_ misses
        /// it.
        /// </summary>
        IColunaGrelha_Seleccao_Model Get_VerticalCRSGridColumnModel();
               
        /// <summary>
        /// DataPublicacao and DataUltimaRevisao use different interfaces, and FiltraBindingSource
        /// returns List&lt;object&gt; in the first but object in the second.
        /// </summary>
        IDataPublicacaoModel Obtem_DataPublicacaoModel();

        IDataUltimaRevisaoModel Obtem_DataUltimaRevisaoModel();

        // Data de criação
        IEscolhaDataModel Obtem_DataCriacaoModel();

        // Nível de representação espacial
        IGrelhaModel Obtem_TipoRepresentacaoEspacial_Model();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_TipoRepresentacaoEspacial_Model(); 

        IEscalaEquivalenteModel Obtem_EscalaEquivalenteModel();

        IDistanciaModel Obtem_DistanciaModel();

        // Restrições 
        IRestricoesGerais_Model Obtem_RestricoesGeraisModel();

        /// <summary>
        /// IRestricoesGerais_Model and IRestricoesLegais_Model declare the same members, while
        /// RestricoesSeguranca is a plain ISeleccaoModel.
        /// </summary>
        IRestricoesLegais_Model Obtem_RestricoesLegaisModel();

        ISeleccaoModel Obtem_RestricoesSegurancaModel();
     
        // Metadados   
        IEscolhaDataModel Obtem_DataMetadadosModel();

        ISeleccaoModel Obtem_IdiomaMetadadosModel();

        IIdentificadorFicheiroModel Obtem_IdentificadorFicheiroModel();  

        IPreenchimentoModel Obtem_DesignacaoNormaPerfilMetadados();

        // Sistema referência
        ISistemaReferenciaModel Obtem_SistemaReferenciaModel();

        // Codificação
        ICodificacaoModel Obtem_CodificacaoModel();

        IColunaGrelha_Seleccao_Model Obtem_ColunaGrelha_CodificacaoNomes_Model();

        ISeleccaoModel Obtem_CodificacaoCaracteresDatasetModel();

        ISeleccaoModel Obtem_CodificacaoCaracteresMetadataModel();

        // Qualidade dos dados
        IElementoCompostoModel Obtem_QualidadeDadosModel();

        // Ponto de contacto
        IElementoCompostoModel Obtem_ResponsavelDistribuidor_Model();

        // Autor / ponto de contacto dos metadados
        IElementoCompostoModel Obtem_ContactoResponsavelMetadados_Model();

        /// <summary>
        /// Five getters in this interface return IElementoCompostoModel: PalavraChaveLivre,
        /// QualidadeDados, ResponsavelDistribuidor, ContactoResponsavelMetadados and this one.
        /// </summary>
        IElementoCompostoModel Obtem_PontoContacto_Model();

        ISeleccaoModel Obtem_Acoplamento_Model();

        IPreenchimentoModel Obtem_Operacoes_Model();
    }
}
