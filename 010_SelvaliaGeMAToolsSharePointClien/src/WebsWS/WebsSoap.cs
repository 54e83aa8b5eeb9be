namespace Selvalia.GeMA.Tools.SharePoint.Client.WebsWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sharepoint/soap/", ConfigurationName="WebsWS.WebsSoap")]
    public interface WebsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetWebCollection", ReplyAction="*")]
        GetWebCollectionResponse GetWebCollection(GetWebCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetWebCollection", ReplyAction="*")]
        System.IAsyncResult BeginGetWebCollection(GetWebCollectionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWebCollectionResponse EndGetWebCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetWeb", ReplyAction="*")]
        GetWebResponse GetWeb(GetWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetWeb", ReplyAction="*")]
        System.IAsyncResult BeginGetWeb(GetWebRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWebResponse EndGetWeb(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetListTemplates", ReplyAction="*")]
        GetListTemplatesResponse GetListTemplates(GetListTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetListTemplates", ReplyAction="*")]
        System.IAsyncResult BeginGetListTemplates(GetListTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetListTemplatesResponse EndGetListTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetAllSubWebCollection", ReplyAction="*")]
        GetAllSubWebCollectionResponse GetAllSubWebCollection(GetAllSubWebCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetAllSubWebCollection", ReplyAction="*")]
        System.IAsyncResult BeginGetAllSubWebCollection(GetAllSubWebCollectionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAllSubWebCollectionResponse EndGetAllSubWebCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/WebUrlFromPageUrl", ReplyAction="*")]
        WebUrlFromPageUrlResponse WebUrlFromPageUrl(WebUrlFromPageUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/WebUrlFromPageUrl", ReplyAction="*")]
        System.IAsyncResult BeginWebUrlFromPageUrl(WebUrlFromPageUrlRequest request, System.AsyncCallback callback, object asyncState);
        
        WebUrlFromPageUrlResponse EndWebUrlFromPageUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetContentTypes", ReplyAction="*")]
        GetContentTypesResponse GetContentTypes(GetContentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetContentTypes", ReplyAction="*")]
        System.IAsyncResult BeginGetContentTypes(GetContentTypesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContentTypesResponse EndGetContentTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetContentType", ReplyAction="*")]
        GetContentTypeResponse GetContentType(GetContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetContentType", ReplyAction="*")]
        System.IAsyncResult BeginGetContentType(GetContentTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        GetContentTypeResponse EndGetContentType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/CreateContentType", ReplyAction="*")]
        CreateContentTypeResponse CreateContentType(CreateContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/CreateContentType", ReplyAction="*")]
        System.IAsyncResult BeginCreateContentType(CreateContentTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateContentTypeResponse EndCreateContentType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentType", ReplyAction="*")]
        UpdateContentTypeResponse UpdateContentType(UpdateContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentType", ReplyAction="*")]
        System.IAsyncResult BeginUpdateContentType(UpdateContentTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateContentTypeResponse EndUpdateContentType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/DeleteContentType", ReplyAction="*")]
        DeleteContentTypeResponse DeleteContentType(DeleteContentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/DeleteContentType", ReplyAction="*")]
        System.IAsyncResult BeginDeleteContentType(DeleteContentTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteContentTypeResponse EndDeleteContentType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentTypeXmlDocument", ReplyAction="*")]
        UpdateContentTypeXmlDocumentResponse UpdateContentTypeXmlDocument(UpdateContentTypeXmlDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/UpdateContentTypeXmlDocument", ReplyAction="*")]
        System.IAsyncResult BeginUpdateContentTypeXmlDocument(UpdateContentTypeXmlDocumentRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateContentTypeXmlDocumentResponse EndUpdateContentTypeXmlDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RemoveContentTypeXmlDocument", ReplyAction="*")]
        RemoveContentTypeXmlDocumentResponse RemoveContentTypeXmlDocument(RemoveContentTypeXmlDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/RemoveContentTypeXmlDocument", ReplyAction="*")]
        System.IAsyncResult BeginRemoveContentTypeXmlDocument(RemoveContentTypeXmlDocumentRequest request, System.AsyncCallback callback, object asyncState);
        
        RemoveContentTypeXmlDocumentResponse EndRemoveContentTypeXmlDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetColumns", ReplyAction="*")]
        GetColumnsResponse GetColumns(GetColumnsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetColumns", ReplyAction="*")]
        System.IAsyncResult BeginGetColumns(GetColumnsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetColumnsResponse EndGetColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/UpdateColumns", ReplyAction="*")]
        UpdateColumnsResponse UpdateColumns(UpdateColumnsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/UpdateColumns", ReplyAction="*")]
        System.IAsyncResult BeginUpdateColumns(UpdateColumnsRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateColumnsResponse EndUpdateColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetCustomizedPageStatus", ReplyAction="*")]
        GetCustomizedPageStatusResponse GetCustomizedPageStatus(GetCustomizedPageStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetCustomizedPageStatus", ReplyAction="*")]
        System.IAsyncResult BeginGetCustomizedPageStatus(GetCustomizedPageStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCustomizedPageStatusResponse EndGetCustomizedPageStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertFileContentStream", ReplyAction="*")]
        RevertFileContentStreamResponse RevertFileContentStream(RevertFileContentStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/RevertFileContentStream", ReplyAction="*")]
        System.IAsyncResult BeginRevertFileContentStream(RevertFileContentStreamRequest request, System.AsyncCallback callback, object asyncState);
        
        RevertFileContentStreamResponse EndRevertFileContentStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertAllFileContentStreams", ReplyAction="*")]
        void RevertAllFileContentStreams();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/RevertAllFileContentStreams", ReplyAction="*")]
        System.IAsyncResult BeginRevertAllFileContentStreams(System.AsyncCallback callback, object asyncState);
        
        void EndRevertAllFileContentStreams(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/CustomizeCss", ReplyAction="*")]
        CustomizeCssResponse CustomizeCss(CustomizeCssRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/CustomizeCss", ReplyAction="*")]
        System.IAsyncResult BeginCustomizeCss(CustomizeCssRequest request, System.AsyncCallback callback, object asyncState);
        
        CustomizeCssResponse EndCustomizeCss(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/RevertCss", ReplyAction="*")]
        RevertCssResponse RevertCss(RevertCssRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/RevertCss", ReplyAction="*")]
        System.IAsyncResult BeginRevertCss(RevertCssRequest request, System.AsyncCallback callback, object asyncState);
        
        RevertCssResponse EndRevertCss(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetActivatedFeatures", ReplyAction="*")]
        GetActivatedFeaturesResponse GetActivatedFeatures(GetActivatedFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetActivatedFeatures", ReplyAction="*")]
        System.IAsyncResult BeginGetActivatedFeatures(GetActivatedFeaturesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetActivatedFeaturesResponse EndGetActivatedFeatures(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sharepoint/soap/GetObjectIdFromUrl", ReplyAction="*")]
        GetObjectIdFromUrlResponse GetObjectIdFromUrl(GetObjectIdFromUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.microsoft.com/sharepoint/soap/GetObjectIdFromUrl", ReplyAction="*")]
        System.IAsyncResult BeginGetObjectIdFromUrl(GetObjectIdFromUrlRequest request, System.AsyncCallback callback, object asyncState);
        
        GetObjectIdFromUrlResponse EndGetObjectIdFromUrl(System.IAsyncResult result);
    }
}
