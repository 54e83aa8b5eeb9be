namespace Selvalia.GeMA.Tools.Search.CSW_SOAP
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", ConfigurationName="CSW_SOAP.CSWSoap")]
    public interface CSWSoap {
        
        // CODEGEN: A sessão de geração de contrato 'GetCapabilitiesResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetCapabilities", ReplyAction="*")]
        GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetCapabilities", ReplyAction="*")]
        System.IAsyncResult BeginGetCapabilities(GetCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCapabilitiesResponse EndGetCapabilities(System.IAsyncResult result);
        
        // CODEGEN: A sessão de geração de contrato 'GetRecordByIdResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecordById", ReplyAction="*")]
        GetRecordByIdResponse GetRecordById(GetRecordByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecordById", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordById(GetRecordByIdRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordByIdResponse EndGetRecordById(System.IAsyncResult result);
        
        // CODEGEN: A sessão de geração de contrato 'GetRecordsResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecords", ReplyAction="*")]
        GetRecordsResponse GetRecords(GetRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecords", ReplyAction="*")]
        System.IAsyncResult BeginGetRecords(GetRecordsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecordsResponse EndGetRecords(System.IAsyncResult result);
        
        // CODEGEN: A sessão de geração de contrato 'GetRecords_ExternoResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecords_Externo", ReplyAction="*")]
        GetRecords_ExternoResponse GetRecords_Externo(GetRecords_ExternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/GetRecords_Externo", ReplyAction="*")]
        System.IAsyncResult BeginGetRecords_Externo(GetRecords_ExternoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRecords_ExternoResponse EndGetRecords_Externo(System.IAsyncResult result);
        
        // CODEGEN: A sessão de geração de contrato 'UploadFicheiroResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/UploadFicheiro", ReplyAction="*")]
        UploadFicheiroResponse UploadFicheiro(UploadFicheiroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/UploadFicheiro", ReplyAction="*")]
        System.IAsyncResult BeginUploadFicheiro(UploadFicheiroRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadFicheiroResponse EndUploadFicheiro(System.IAsyncResult result);
        
        // CODEGEN: A sessão de geração de contrato 'Obtem_CatalogosMetadadosResponse' não é reconhecida como válida.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.opengis.net/cat/csw/2.0.2/requests/Obtem_CatalogosMetadados", ReplyAction="*")]
        Obtem_CatalogosMetadadosResponse Obtem_CatalogosMetadados(Obtem_CatalogosMetadadosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.opengis.net/cat/csw/2.0.2/requests/Obtem_CatalogosMetadados", ReplyAction="*")]
        System.IAsyncResult BeginObtem_CatalogosMetadados(Obtem_CatalogosMetadadosRequest request, System.AsyncCallback callback, object asyncState);
        
        Obtem_CatalogosMetadadosResponse EndObtem_CatalogosMetadados(System.IAsyncResult result);
    }
}
#pragma warning restore 1591
