/*
 * Declares the WCF service contract for a remote metadata conversion service. It converts a
 * metadata document according to a conversion type. It checks whether a file with the same
 * identifier is already published for an entity. It lists metadata records either filtered by a
 * keyword or unfiltered. The client class that implements it sends every call through a channel
 * built from this contract.
 */
namespace Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="MetadataConversionProxyService.IMetadataConversionProxyService")]
    public interface IMetadataConversionProxyService {
        
        /// <summary>
        /// The Action and ReplyAction strings are what WCF uses to route messages, so they must
        /// match the values the service expects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadados", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadadosResponse")]
        string ConverterMetadados(string documentoMetadados, string tipoConversao);
        
        /// <summary>
        /// The pieces of each split string are joined at compile time into a single action, so the
        /// split has no effect on the value.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiro" +
            "PublicadoMesmoIdentificador", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiro" +
            "PublicadoMesmoIdentificadorResponse")]
        bool VerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeywordResponse" +
            "")]
        System.Collections.Generic.List<MetadataAttributes> ObtemMetadadosKeyword(string palavraChave);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeywordRespon" +
            "se")]
        System.Collections.Generic.List<MetadataAttributes> ObtemMetadadosSemKeyword();
    }
}
