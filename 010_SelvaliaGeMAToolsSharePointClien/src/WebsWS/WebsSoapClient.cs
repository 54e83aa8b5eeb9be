using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml.Linq;
using Selvalia.GeMA.Tools.SharePoint.Client.WebsWS;

namespace Selvalia.GeMA.Tools.SharePoint.Client.WebsWS
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class WebsSoapClient : ClientBase<WebsSoap>, WebsSoap
    {
        #region Asynchronous operation delegates
        private BeginOperationDelegate onBeginGetWebCollectionDelegate;
        private EndOperationDelegate onEndGetWebCollectionDelegate;
        private SendOrPostCallback onGetWebCollectionCompletedDelegate;
        private BeginOperationDelegate onBeginGetWebDelegate;
        private EndOperationDelegate onEndGetWebDelegate;
        private SendOrPostCallback onGetWebCompletedDelegate;
        private BeginOperationDelegate onBeginGetListTemplatesDelegate;
        private EndOperationDelegate onEndGetListTemplatesDelegate;
        private SendOrPostCallback onGetListTemplatesCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllSubWebCollectionDelegate;
        private EndOperationDelegate onEndGetAllSubWebCollectionDelegate;
        private SendOrPostCallback onGetAllSubWebCollectionCompletedDelegate;
        private BeginOperationDelegate onBeginWebUrlFromPageUrlDelegate;
        private EndOperationDelegate onEndWebUrlFromPageUrlDelegate;
        private SendOrPostCallback onWebUrlFromPageUrlCompletedDelegate;
        private BeginOperationDelegate onBeginGetContentTypesDelegate;
        private EndOperationDelegate onEndGetContentTypesDelegate;
        private SendOrPostCallback onGetContentTypesCompletedDelegate;
        private BeginOperationDelegate onBeginGetContentTypeDelegate;
        private EndOperationDelegate onEndGetContentTypeDelegate;
        private SendOrPostCallback onGetContentTypeCompletedDelegate;
        private BeginOperationDelegate onBeginCreateContentTypeDelegate;
        private EndOperationDelegate onEndCreateContentTypeDelegate;
        private SendOrPostCallback onCreateContentTypeCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateContentTypeDelegate;
        private EndOperationDelegate onEndUpdateContentTypeDelegate;
        private SendOrPostCallback onUpdateContentTypeCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteContentTypeDelegate;
        private EndOperationDelegate onEndDeleteContentTypeDelegate;
        private SendOrPostCallback onDeleteContentTypeCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateContentTypeXmlDocumentDelegate;
        private EndOperationDelegate onEndUpdateContentTypeXmlDocumentDelegate;
        private SendOrPostCallback onUpdateContentTypeXmlDocumentCompletedDelegate;
        private BeginOperationDelegate onBeginRemoveContentTypeXmlDocumentDelegate;
        private EndOperationDelegate onEndRemoveContentTypeXmlDocumentDelegate;
        private SendOrPostCallback onRemoveContentTypeXmlDocumentCompletedDelegate;
        private BeginOperationDelegate onBeginGetColumnsDelegate;
        private EndOperationDelegate onEndGetColumnsDelegate;
        private SendOrPostCallback onGetColumnsCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateColumnsDelegate;
        private EndOperationDelegate onEndUpdateColumnsDelegate;
        private SendOrPostCallback onUpdateColumnsCompletedDelegate;
        private BeginOperationDelegate onBeginGetCustomizedPageStatusDelegate;
        private EndOperationDelegate onEndGetCustomizedPageStatusDelegate;
        private SendOrPostCallback onGetCustomizedPageStatusCompletedDelegate;
        private BeginOperationDelegate onBeginRevertFileContentStreamDelegate;
        private EndOperationDelegate onEndRevertFileContentStreamDelegate;
        private SendOrPostCallback onRevertFileContentStreamCompletedDelegate;
        private BeginOperationDelegate onBeginRevertAllFileContentStreamsDelegate;
        private EndOperationDelegate onEndRevertAllFileContentStreamsDelegate;
        private SendOrPostCallback onRevertAllFileContentStreamsCompletedDelegate;
        private BeginOperationDelegate onBeginCustomizeCssDelegate;
        private EndOperationDelegate onEndCustomizeCssDelegate;
        private SendOrPostCallback onCustomizeCssCompletedDelegate;
        private BeginOperationDelegate onBeginRevertCssDelegate;
        private EndOperationDelegate onEndRevertCssDelegate;
        private SendOrPostCallback onRevertCssCompletedDelegate;
        private BeginOperationDelegate onBeginGetActivatedFeaturesDelegate;
        private EndOperationDelegate onEndGetActivatedFeaturesDelegate;
        private SendOrPostCallback onGetActivatedFeaturesCompletedDelegate;
        private BeginOperationDelegate onBeginGetObjectIdFromUrlDelegate;
        private EndOperationDelegate onEndGetObjectIdFromUrlDelegate;
        private SendOrPostCallback onGetObjectIdFromUrlCompletedDelegate;
        #endregion

        #region Constructors
        public WebsSoapClient()
        {
        }

        public WebsSoapClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public WebsSoapClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public WebsSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public WebsSoapClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        #endregion

        #region Completion events
        public event EventHandler<GetWebCollectionCompletedEventArgs> GetWebCollectionCompleted;
        public event EventHandler<GetWebCompletedEventArgs> GetWebCompleted;
        public event EventHandler<GetListTemplatesCompletedEventArgs> GetListTemplatesCompleted;
        public event EventHandler<GetAllSubWebCollectionCompletedEventArgs> GetAllSubWebCollectionCompleted;
        public event EventHandler<WebUrlFromPageUrlCompletedEventArgs> WebUrlFromPageUrlCompleted;
        public event EventHandler<GetContentTypesCompletedEventArgs> GetContentTypesCompleted;
        public event EventHandler<GetContentTypeCompletedEventArgs> GetContentTypeCompleted;
        public event EventHandler<CreateContentTypeCompletedEventArgs> CreateContentTypeCompleted;
        public event EventHandler<UpdateContentTypeCompletedEventArgs> UpdateContentTypeCompleted;
        public event EventHandler<DeleteContentTypeCompletedEventArgs> DeleteContentTypeCompleted;
        public event EventHandler<UpdateContentTypeXmlDocumentCompletedEventArgs> UpdateContentTypeXmlDocumentCompleted;
        public event EventHandler<RemoveContentTypeXmlDocumentCompletedEventArgs> RemoveContentTypeXmlDocumentCompleted;
        public event EventHandler<GetColumnsCompletedEventArgs> GetColumnsCompleted;
        public event EventHandler<UpdateColumnsCompletedEventArgs> UpdateColumnsCompleted;
        public event EventHandler<GetCustomizedPageStatusCompletedEventArgs> GetCustomizedPageStatusCompleted;
        public event EventHandler<AsyncCompletedEventArgs> RevertFileContentStreamCompleted;
        public event EventHandler<AsyncCompletedEventArgs> RevertAllFileContentStreamsCompleted;
        public event EventHandler<AsyncCompletedEventArgs> CustomizeCssCompleted;
        public event EventHandler<AsyncCompletedEventArgs> RevertCssCompleted;
        public event EventHandler<GetActivatedFeaturesCompletedEventArgs> GetActivatedFeaturesCompleted;
        public event EventHandler<GetObjectIdFromUrlCompletedEventArgs> GetObjectIdFromUrlCompleted;
        #endregion

        #region Get objects methods
        /// <summary>
        ///     Get site collection object from site collection URL
        /// </summary>
        /// <param name="webUrl">Path to site collection root</param>
        /// <returns></returns>
        public XElement GetWeb(string webUrl)
        {
            GetWebRequest request = new GetWebRequest();

            // Set url
            request.Body = new GetWebRequestBody();
            request.Body.webUrl = webUrl;

            // Execute get method
            GetWebResponse response = ((WebsSoap)this).GetWeb(request);

            // Return result
            return response.Body.GetWebResult;
        }

        /// <summary>
        ///     Get the sub sites of the current site
        /// </summary>
        /// <returns></returns>
        public XElement GetWebCollection()
        {
            GetWebCollectionRequest request = new GetWebCollectionRequest();

            // Set request body
            request.Body = new GetWebCollectionRequestBody();

            // Execute get method
            GetWebCollectionResponse response = ((WebsSoap)this).GetWebCollection(request);

            // Return result
            return response.Body.GetWebCollectionResult;
        }

        /// <summary>
        ///     Get list templates
        /// </summary>
        /// <returns></returns>
        public XElement GetListTemplates()
        {
            GetListTemplatesRequest request = new GetListTemplatesRequest();

            // Set request body
            request.Body = new GetListTemplatesRequestBody();

            // Execute get method
            GetListTemplatesResponse response = ((WebsSoap)this).GetListTemplates(request);

            // Return result
            return response.Body.GetListTemplatesResult;
        }

        /// <summary>
        ///     Get sub site collections of the site collection
        /// </summary>
        /// <returns></returns>
        public XElement GetAllSubWebCollection()
        {
            GetAllSubWebCollectionRequest request = new GetAllSubWebCollectionRequest();

            // Set request body
            request.Body = new GetAllSubWebCollectionRequestBody();

            // Execute get method
            GetAllSubWebCollectionResponse response = ((WebsSoap)this).GetAllSubWebCollection(request);

            // Return result
            return response.Body.GetAllSubWebCollectionResult;
        }

        /// <summary>
        ///     Return site url from a page url
        /// </summary>
        /// <param name="pageUrl"></param>
        /// <returns></returns>
        public string WebUrlFromPageUrl(string pageUrl)
        {
            WebUrlFromPageUrlRequest request = new WebUrlFromPageUrlRequest();

            // Set url
            request.Body = new WebUrlFromPageUrlRequestBody();
            request.Body.pageUrl = pageUrl;

            // Execute get method
            WebUrlFromPageUrlResponse response = ((WebsSoap)this).WebUrlFromPageUrl(request);

            // Return result
            return response.Body.WebUrlFromPageUrlResult;
        }

        /// <summary>
        ///     Get site columns
        /// </summary>
        /// <returns></returns>
        public XElement GetColumns()
        {
            GetColumnsRequest request = new GetColumnsRequest();

            // Set request body
            request.Body = new GetColumnsRequestBody();

            // Execute get method
            GetColumnsResponse response = ((WebsSoap)this).GetColumns(request);

            // Return result
            return response.Body.GetColumnsResult;
        }

        public XElement GetContentTypes()
        {
            GetContentTypesRequest request = new GetContentTypesRequest();

            // Set request body
            request.Body = new GetContentTypesRequestBody();

            // Execute get method
            GetContentTypesResponse response = ((WebsSoap)this).GetContentTypes(request);

            // Return result
            return response.Body.GetContentTypesResult;
        }

        public XElement GetContentType(string contentTypeId)
        {
            GetContentTypeRequest request = new GetContentTypeRequest();

            // Set parameters
            request.Body = new GetContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;

            // Execute get method
            GetContentTypeResponse response = ((WebsSoap)this).GetContentType(request);

            // Return result
            return response.Body.GetContentTypeResult;
        }

        public string CreateContentType(string displayName, string parentType, XElement newFields, XElement contentTypeProperties)
        {
            CreateContentTypeRequest request = new CreateContentTypeRequest();

            // Set parameters
            request.Body = new CreateContentTypeRequestBody();
            request.Body.displayName = displayName;
            request.Body.parentType = parentType;
            request.Body.newFields = newFields;
            request.Body.contentTypeProperties = contentTypeProperties;

            // Execute create method
            CreateContentTypeResponse response = ((WebsSoap)this).CreateContentType(request);

            // Return result
            return response.Body.CreateContentTypeResult;
        }

        public XElement UpdateContentType(string contentTypeId, XElement contentTypeProperties, XElement newFields, XElement updateFields, XElement deleteFields)
        {
            UpdateContentTypeRequest request = new UpdateContentTypeRequest();

            // Set parameters
            request.Body = new UpdateContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.contentTypeProperties = contentTypeProperties;
            request.Body.newFields = newFields;
            request.Body.updateFields = updateFields;
            request.Body.deleteFields = deleteFields;

            // Execute update method
            UpdateContentTypeResponse response = ((WebsSoap)this).UpdateContentType(request);

            // Return result
            return response.Body.UpdateContentTypeResult;
        }

        public XElement DeleteContentType(string contentTypeId)
        {
            DeleteContentTypeRequest request = new DeleteContentTypeRequest();

            // Set parameters
            request.Body = new DeleteContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;

            // Execute delete method
            DeleteContentTypeResponse response = ((WebsSoap)this).DeleteContentType(request);

            // Return result
            return response.Body.DeleteContentTypeResult;
        }

        public XElement UpdateContentTypeXmlDocument(string contentTypeId, XElement newDocument)
        {
            UpdateContentTypeXmlDocumentRequest request = new UpdateContentTypeXmlDocumentRequest();

            // Set parameters
            request.Body = new UpdateContentTypeXmlDocumentRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.newDocument = newDocument;

            // Execute update method
            UpdateContentTypeXmlDocumentResponse response = ((WebsSoap)this).UpdateContentTypeXmlDocument(request);

            // Return result
            return response.Body.UpdateContentTypeXmlDocumentResult;
        }

        public XElement RemoveContentTypeXmlDocument(string contentTypeId, string documentUri)
        {
            RemoveContentTypeXmlDocumentRequest request = new RemoveContentTypeXmlDocumentRequest();

            // Set parameters
            request.Body = new RemoveContentTypeXmlDocumentRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.documentUri = documentUri;

            // Execute remove method
            RemoveContentTypeXmlDocumentResponse response = ((WebsSoap)this).RemoveContentTypeXmlDocument(request);

            // Return result
            return response.Body.RemoveContentTypeXmlDocumentResult;
        }

        /// <summary>
        /// Update site columns
        /// </summary>
        /// <param name="newFields">New column as element provided by Schema method, Attribute root element : "Fields"</param>
        /// <param name="updateFields">Updated column list with column Id as Attribute (element provided by Schema method), Attribute root element : "Fields"</param>
        /// <param name="deleteFields">Deleted column list with column Id as Attribute (element provided by Schema method), Attribute root element : "Fields"</param>
        /// <returns></returns>
        public XElement UpdateColumns(XElement newFields, XElement updateFields, XElement deleteFields)
        {
            UpdateColumnsRequest request = new UpdateColumnsRequest();

            // Set parameters
            request.Body = new UpdateColumnsRequestBody();
            request.Body.newFields = newFields;
            request.Body.updateFields = updateFields;
            request.Body.deleteFields = deleteFields;

            // Execute update method
            UpdateColumnsResponse response = ((WebsSoap)this).UpdateColumns(request);

            // Return result
            return response.Body.UpdateColumnsResult;
        }

        /// <summary>
        ///     Get customized (unghosted) page status
        /// </summary>
        /// <param name="fileUrl"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "response")]
        public CustomizedPageStatus GetCustomizedPageStatus(string fileUrl)
        {
            GetCustomizedPageStatusRequest request = new GetCustomizedPageStatusRequest();

            // Set url
            request.Body = new GetCustomizedPageStatusRequestBody();
            request.Body.fileUrl = fileUrl;

            // Execute get method
            GetCustomizedPageStatusResponse response = ((WebsSoap)this).GetCustomizedPageStatus(request);

            // Return result
            return response.Body.GetCustomizedPageStatusResult;
        }

        /// <summary>
        ///     Get all site features activated
        /// </summary>
        /// <returns>
        ///     List of actived features formatted like:
        ///     WebId:FeatureName;WebId:FeatureName;...
        /// </returns>
        [SuppressMessage("Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "response")]
        public string GetActivatedFeatures()
        {
            GetActivatedFeaturesRequest request = new GetActivatedFeaturesRequest();

            // Set request body
            request.Body = new GetActivatedFeaturesRequestBody();

            // Execute get method
            GetActivatedFeaturesResponse response = ((WebsSoap)this).GetActivatedFeatures(request);

            // Return result
            return response.Body.GetActivatedFeaturesResult;
        }

        /// <summary>
        ///     Get Id of an item from its URL
        /// </summary>
        /// <param name="objectUrl">Item URL</param>
        /// <returns>
        ///     Result of type:
        ///     <Object ID="9facbb73-1dec-44a5-a70e-00b9d2c83e62" Type="List" />
        /// </returns>
        [SuppressMessage("Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "response")]
        public XElement GetObjectIdFromUrl(string objectUrl)
        {
            GetObjectIdFromUrlRequest request = new GetObjectIdFromUrlRequest();

            // Set url
            request.Body = new GetObjectIdFromUrlRequestBody();
            request.Body.objectUrl = objectUrl;

            // Execute get method
            GetObjectIdFromUrlResponse response = ((WebsSoap)this).GetObjectIdFromUrl(request);

            // Return result
            return response.Body.GetObjectIdFromUrlResult;
        }
        #endregion

        #region Revert methods
        public void RevertFileContentStream(string fileUrl)
        {
            RevertFileContentStreamRequest request = new RevertFileContentStreamRequest();
            request.Body = new RevertFileContentStreamRequestBody();
            request.Body.fileUrl = fileUrl;
            ((WebsSoap)this).RevertFileContentStream(request);
        }

        public void RevertAllFileContentStreams()
        {
            Channel.RevertAllFileContentStreams();
        }

        public void CustomizeCss(string cssFile)
        {
            CustomizeCssRequest request = new CustomizeCssRequest();
            request.Body = new CustomizeCssRequestBody();
            request.Body.cssFile = cssFile;
            ((WebsSoap)this).CustomizeCss(request);
        }

        public void RevertCss(string cssFile)
        {
            RevertCssRequest request = new RevertCssRequest();
            request.Body = new RevertCssRequestBody();
            request.Body.cssFile = cssFile;
            ((WebsSoap)this).RevertCss(request);
        }
        #endregion

        #region GetWebCollection channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetWebCollectionResponse WebsSoap.GetWebCollection(GetWebCollectionRequest request)
        {
            return Channel.GetWebCollection(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetWebCollection(GetWebCollectionRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetWebCollection(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetWebCollection(AsyncCallback callback, object asyncState)
        {
            GetWebCollectionRequest request = new GetWebCollectionRequest();
            request.Body = new GetWebCollectionRequestBody();
            return ((WebsSoap)this).BeginGetWebCollection(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetWebCollectionResponse WebsSoap.EndGetWebCollection(IAsyncResult result)
        {
            return Channel.EndGetWebCollection(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetWebCollection(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetWebCollection(result).Body.GetWebCollectionResult;
        }

        private IAsyncResult OnBeginGetWebCollection(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetWebCollection(callback, asyncState);
        }

        private object[] OnEndGetWebCollection(IAsyncResult result)
        {
            XElement webCollection = EndGetWebCollection(result);
            return new object[] { webCollection };
        }

        private void OnGetWebCollectionCompleted(object state)
        {
            if (GetWebCollectionCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetWebCollectionCompleted(this, new GetWebCollectionCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetWebCollectionAsync()
        {
            GetWebCollectionAsync(null);
        }

        public void GetWebCollectionAsync(object userState)
        {
            if (onBeginGetWebCollectionDelegate == null)
            {
                onBeginGetWebCollectionDelegate = new BeginOperationDelegate(OnBeginGetWebCollection);
            }
            if (onEndGetWebCollectionDelegate == null)
            {
                onEndGetWebCollectionDelegate = new EndOperationDelegate(OnEndGetWebCollection);
            }
            if (onGetWebCollectionCompletedDelegate == null)
            {
                onGetWebCollectionCompletedDelegate = new SendOrPostCallback(OnGetWebCollectionCompleted);
            }
            InvokeAsync(onBeginGetWebCollectionDelegate, null, onEndGetWebCollectionDelegate, onGetWebCollectionCompletedDelegate, userState);
        }
        #endregion

        #region GetWeb channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetWebResponse WebsSoap.GetWeb(GetWebRequest request)
        {
            return Channel.GetWeb(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetWeb(GetWebRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetWeb(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetWeb(string webUrl, AsyncCallback callback, object asyncState)
        {
            GetWebRequest request = new GetWebRequest();
            request.Body = new GetWebRequestBody();
            request.Body.webUrl = webUrl;
            return ((WebsSoap)this).BeginGetWeb(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetWebResponse WebsSoap.EndGetWeb(IAsyncResult result)
        {
            return Channel.EndGetWeb(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetWeb(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetWeb(result).Body.GetWebResult;
        }

        private IAsyncResult OnBeginGetWeb(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string webUrl = (string)inValues[0];
            return BeginGetWeb(webUrl, callback, asyncState);
        }

        private object[] OnEndGetWeb(IAsyncResult result)
        {
            XElement web = EndGetWeb(result);
            return new object[] { web };
        }

        private void OnGetWebCompleted(object state)
        {
            if (GetWebCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetWebCompleted(this, new GetWebCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetWebAsync(string webUrl)
        {
            GetWebAsync(webUrl, null);
        }

        public void GetWebAsync(string webUrl, object userState)
        {
            if (onBeginGetWebDelegate == null)
            {
                onBeginGetWebDelegate = new BeginOperationDelegate(OnBeginGetWeb);
            }
            if (onEndGetWebDelegate == null)
            {
                onEndGetWebDelegate = new EndOperationDelegate(OnEndGetWeb);
            }
            if (onGetWebCompletedDelegate == null)
            {
                onGetWebCompletedDelegate = new SendOrPostCallback(OnGetWebCompleted);
            }
            InvokeAsync(onBeginGetWebDelegate, new object[] { webUrl }, onEndGetWebDelegate, onGetWebCompletedDelegate, userState);
        }
        #endregion

        #region GetListTemplates channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetListTemplatesResponse WebsSoap.GetListTemplates(GetListTemplatesRequest request)
        {
            return Channel.GetListTemplates(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetListTemplates(GetListTemplatesRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetListTemplates(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetListTemplates(AsyncCallback callback, object asyncState)
        {
            GetListTemplatesRequest request = new GetListTemplatesRequest();
            request.Body = new GetListTemplatesRequestBody();
            return ((WebsSoap)this).BeginGetListTemplates(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetListTemplatesResponse WebsSoap.EndGetListTemplates(IAsyncResult result)
        {
            return Channel.EndGetListTemplates(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetListTemplates(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetListTemplates(result).Body.GetListTemplatesResult;
        }

        private IAsyncResult OnBeginGetListTemplates(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetListTemplates(callback, asyncState);
        }

        private object[] OnEndGetListTemplates(IAsyncResult result)
        {
            XElement templates = EndGetListTemplates(result);
            return new object[] { templates };
        }

        private void OnGetListTemplatesCompleted(object state)
        {
            if (GetListTemplatesCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetListTemplatesCompleted(this, new GetListTemplatesCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetListTemplatesAsync()
        {
            GetListTemplatesAsync(null);
        }

        public void GetListTemplatesAsync(object userState)
        {
            if (onBeginGetListTemplatesDelegate == null)
            {
                onBeginGetListTemplatesDelegate = new BeginOperationDelegate(OnBeginGetListTemplates);
            }
            if (onEndGetListTemplatesDelegate == null)
            {
                onEndGetListTemplatesDelegate = new EndOperationDelegate(OnEndGetListTemplates);
            }
            if (onGetListTemplatesCompletedDelegate == null)
            {
                onGetListTemplatesCompletedDelegate = new SendOrPostCallback(OnGetListTemplatesCompleted);
            }
            InvokeAsync(onBeginGetListTemplatesDelegate, null, onEndGetListTemplatesDelegate, onGetListTemplatesCompletedDelegate, userState);
        }
        #endregion

        #region GetAllSubWebCollection channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllSubWebCollectionResponse WebsSoap.GetAllSubWebCollection(GetAllSubWebCollectionRequest request)
        {
            return Channel.GetAllSubWebCollection(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetAllSubWebCollection(GetAllSubWebCollectionRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetAllSubWebCollection(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetAllSubWebCollection(AsyncCallback callback, object asyncState)
        {
            GetAllSubWebCollectionRequest request = new GetAllSubWebCollectionRequest();
            request.Body = new GetAllSubWebCollectionRequestBody();
            return ((WebsSoap)this).BeginGetAllSubWebCollection(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllSubWebCollectionResponse WebsSoap.EndGetAllSubWebCollection(IAsyncResult result)
        {
            return Channel.EndGetAllSubWebCollection(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetAllSubWebCollection(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetAllSubWebCollection(result).Body.GetAllSubWebCollectionResult;
        }

        private IAsyncResult OnBeginGetAllSubWebCollection(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetAllSubWebCollection(callback, asyncState);
        }

        private object[] OnEndGetAllSubWebCollection(IAsyncResult result)
        {
            XElement subWebs = EndGetAllSubWebCollection(result);
            return new object[] { subWebs };
        }

        private void OnGetAllSubWebCollectionCompleted(object state)
        {
            if (GetAllSubWebCollectionCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetAllSubWebCollectionCompleted(this, new GetAllSubWebCollectionCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetAllSubWebCollectionAsync()
        {
            GetAllSubWebCollectionAsync(null);
        }

        public void GetAllSubWebCollectionAsync(object userState)
        {
            if (onBeginGetAllSubWebCollectionDelegate == null)
            {
                onBeginGetAllSubWebCollectionDelegate = new BeginOperationDelegate(OnBeginGetAllSubWebCollection);
            }
            if (onEndGetAllSubWebCollectionDelegate == null)
            {
                onEndGetAllSubWebCollectionDelegate = new EndOperationDelegate(OnEndGetAllSubWebCollection);
            }
            if (onGetAllSubWebCollectionCompletedDelegate == null)
            {
                onGetAllSubWebCollectionCompletedDelegate = new SendOrPostCallback(OnGetAllSubWebCollectionCompleted);
            }
            InvokeAsync(onBeginGetAllSubWebCollectionDelegate, null, onEndGetAllSubWebCollectionDelegate, onGetAllSubWebCollectionCompletedDelegate, userState);
        }
        #endregion

        #region WebUrlFromPageUrl channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WebUrlFromPageUrlResponse WebsSoap.WebUrlFromPageUrl(WebUrlFromPageUrlRequest request)
        {
            return Channel.WebUrlFromPageUrl(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginWebUrlFromPageUrl(WebUrlFromPageUrlRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginWebUrlFromPageUrl(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginWebUrlFromPageUrl(string pageUrl, AsyncCallback callback, object asyncState)
        {
            WebUrlFromPageUrlRequest request = new WebUrlFromPageUrlRequest();
            request.Body = new WebUrlFromPageUrlRequestBody();
            request.Body.pageUrl = pageUrl;
            return ((WebsSoap)this).BeginWebUrlFromPageUrl(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        WebUrlFromPageUrlResponse WebsSoap.EndWebUrlFromPageUrl(IAsyncResult result)
        {
            return Channel.EndWebUrlFromPageUrl(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndWebUrlFromPageUrl(IAsyncResult result)
        {
            return ((WebsSoap)this).EndWebUrlFromPageUrl(result).Body.WebUrlFromPageUrlResult;
        }

        private IAsyncResult OnBeginWebUrlFromPageUrl(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string pageUrl = (string)inValues[0];
            return BeginWebUrlFromPageUrl(pageUrl, callback, asyncState);
        }

        private object[] OnEndWebUrlFromPageUrl(IAsyncResult result)
        {
            string webUrl = EndWebUrlFromPageUrl(result);
            return new object[] { webUrl };
        }

        private void OnWebUrlFromPageUrlCompleted(object state)
        {
            if (WebUrlFromPageUrlCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                WebUrlFromPageUrlCompleted(this, new WebUrlFromPageUrlCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void WebUrlFromPageUrlAsync(string pageUrl)
        {
            WebUrlFromPageUrlAsync(pageUrl, null);
        }

        public void WebUrlFromPageUrlAsync(string pageUrl, object userState)
        {
            if (onBeginWebUrlFromPageUrlDelegate == null)
            {
                onBeginWebUrlFromPageUrlDelegate = new BeginOperationDelegate(OnBeginWebUrlFromPageUrl);
            }
            if (onEndWebUrlFromPageUrlDelegate == null)
            {
                onEndWebUrlFromPageUrlDelegate = new EndOperationDelegate(OnEndWebUrlFromPageUrl);
            }
            if (onWebUrlFromPageUrlCompletedDelegate == null)
            {
                onWebUrlFromPageUrlCompletedDelegate = new SendOrPostCallback(OnWebUrlFromPageUrlCompleted);
            }
            InvokeAsync(onBeginWebUrlFromPageUrlDelegate, new object[] { pageUrl }, onEndWebUrlFromPageUrlDelegate, onWebUrlFromPageUrlCompletedDelegate, userState);
        }
        #endregion

        #region GetContentTypes channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetContentTypesResponse WebsSoap.GetContentTypes(GetContentTypesRequest request)
        {
            return Channel.GetContentTypes(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetContentTypes(GetContentTypesRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetContentTypes(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetContentTypes(AsyncCallback callback, object asyncState)
        {
            GetContentTypesRequest request = new GetContentTypesRequest();
            request.Body = new GetContentTypesRequestBody();
            return ((WebsSoap)this).BeginGetContentTypes(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetContentTypesResponse WebsSoap.EndGetContentTypes(IAsyncResult result)
        {
            return Channel.EndGetContentTypes(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetContentTypes(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetContentTypes(result).Body.GetContentTypesResult;
        }

        private IAsyncResult OnBeginGetContentTypes(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetContentTypes(callback, asyncState);
        }

        private object[] OnEndGetContentTypes(IAsyncResult result)
        {
            XElement contentTypes = EndGetContentTypes(result);
            return new object[] { contentTypes };
        }

        private void OnGetContentTypesCompleted(object state)
        {
            if (GetContentTypesCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetContentTypesCompleted(this, new GetContentTypesCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetContentTypesAsync()
        {
            GetContentTypesAsync(null);
        }

        public void GetContentTypesAsync(object userState)
        {
            if (onBeginGetContentTypesDelegate == null)
            {
                onBeginGetContentTypesDelegate = new BeginOperationDelegate(OnBeginGetContentTypes);
            }
            if (onEndGetContentTypesDelegate == null)
            {
                onEndGetContentTypesDelegate = new EndOperationDelegate(OnEndGetContentTypes);
            }
            if (onGetContentTypesCompletedDelegate == null)
            {
                onGetContentTypesCompletedDelegate = new SendOrPostCallback(OnGetContentTypesCompleted);
            }
            InvokeAsync(onBeginGetContentTypesDelegate, null, onEndGetContentTypesDelegate, onGetContentTypesCompletedDelegate, userState);
        }
        #endregion

        #region GetContentType channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetContentTypeResponse WebsSoap.GetContentType(GetContentTypeRequest request)
        {
            return Channel.GetContentType(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetContentType(GetContentTypeRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetContentType(string contentTypeId, AsyncCallback callback, object asyncState)
        {
            GetContentTypeRequest request = new GetContentTypeRequest();
            request.Body = new GetContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;
            return ((WebsSoap)this).BeginGetContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetContentTypeResponse WebsSoap.EndGetContentType(IAsyncResult result)
        {
            return Channel.EndGetContentType(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetContentType(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetContentType(result).Body.GetContentTypeResult;
        }

        private IAsyncResult OnBeginGetContentType(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string contentTypeId = (string)inValues[0];
            return BeginGetContentType(contentTypeId, callback, asyncState);
        }

        private object[] OnEndGetContentType(IAsyncResult result)
        {
            XElement contentType = EndGetContentType(result);
            return new object[] { contentType };
        }

        private void OnGetContentTypeCompleted(object state)
        {
            if (GetContentTypeCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetContentTypeCompleted(this, new GetContentTypeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetContentTypeAsync(string contentTypeId)
        {
            GetContentTypeAsync(contentTypeId, null);
        }

        public void GetContentTypeAsync(string contentTypeId, object userState)
        {
            if (onBeginGetContentTypeDelegate == null)
            {
                onBeginGetContentTypeDelegate = new BeginOperationDelegate(OnBeginGetContentType);
            }
            if (onEndGetContentTypeDelegate == null)
            {
                onEndGetContentTypeDelegate = new EndOperationDelegate(OnEndGetContentType);
            }
            if (onGetContentTypeCompletedDelegate == null)
            {
                onGetContentTypeCompletedDelegate = new SendOrPostCallback(OnGetContentTypeCompleted);
            }
            InvokeAsync(onBeginGetContentTypeDelegate, new object[] { contentTypeId }, onEndGetContentTypeDelegate, onGetContentTypeCompletedDelegate, userState);
        }
        #endregion

        #region CreateContentType channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CreateContentTypeResponse WebsSoap.CreateContentType(CreateContentTypeRequest request)
        {
            return Channel.CreateContentType(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginCreateContentType(CreateContentTypeRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginCreateContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginCreateContentType(string displayName, string parentType, XElement newFields, XElement contentTypeProperties, AsyncCallback callback, object asyncState)
        {
            CreateContentTypeRequest request = new CreateContentTypeRequest();
            request.Body = new CreateContentTypeRequestBody();
            request.Body.displayName = displayName;
            request.Body.parentType = parentType;
            request.Body.newFields = newFields;
            request.Body.contentTypeProperties = contentTypeProperties;
            return ((WebsSoap)this).BeginCreateContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CreateContentTypeResponse WebsSoap.EndCreateContentType(IAsyncResult result)
        {
            return Channel.EndCreateContentType(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndCreateContentType(IAsyncResult result)
        {
            return ((WebsSoap)this).EndCreateContentType(result).Body.CreateContentTypeResult;
        }

        private IAsyncResult OnBeginCreateContentType(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string displayName = (string)inValues[0];
            string parentType = (string)inValues[1];
            XElement newFields = (XElement)inValues[2];
            XElement contentTypeProperties = (XElement)inValues[3];
            return BeginCreateContentType(displayName, parentType, newFields, contentTypeProperties, callback, asyncState);
        }

        private object[] OnEndCreateContentType(IAsyncResult result)
        {
            string contentTypeId = EndCreateContentType(result);
            return new object[] { contentTypeId };
        }

        private void OnCreateContentTypeCompleted(object state)
        {
            if (CreateContentTypeCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                CreateContentTypeCompleted(this, new CreateContentTypeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void CreateContentTypeAsync(string displayName, string parentType, XElement newFields, XElement contentTypeProperties)
        {
            CreateContentTypeAsync(displayName, parentType, newFields, contentTypeProperties, null);
        }

        public void CreateContentTypeAsync(string displayName, string parentType, XElement newFields, XElement contentTypeProperties, object userState)
        {
            if (onBeginCreateContentTypeDelegate == null)
            {
                onBeginCreateContentTypeDelegate = new BeginOperationDelegate(OnBeginCreateContentType);
            }
            if (onEndCreateContentTypeDelegate == null)
            {
                onEndCreateContentTypeDelegate = new EndOperationDelegate(OnEndCreateContentType);
            }
            if (onCreateContentTypeCompletedDelegate == null)
            {
                onCreateContentTypeCompletedDelegate = new SendOrPostCallback(OnCreateContentTypeCompleted);
            }
            InvokeAsync(onBeginCreateContentTypeDelegate, new object[] { displayName, parentType, newFields, contentTypeProperties }, onEndCreateContentTypeDelegate, onCreateContentTypeCompletedDelegate, userState);
        }
        #endregion

        #region UpdateContentType channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateContentTypeResponse WebsSoap.UpdateContentType(UpdateContentTypeRequest request)
        {
            return Channel.UpdateContentType(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginUpdateContentType(UpdateContentTypeRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateContentType(string contentTypeId, XElement contentTypeProperties, XElement newFields, XElement updateFields, XElement deleteFields, AsyncCallback callback, object asyncState)
        {
            UpdateContentTypeRequest request = new UpdateContentTypeRequest();
            request.Body = new UpdateContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.contentTypeProperties = contentTypeProperties;
            request.Body.newFields = newFields;
            request.Body.updateFields = updateFields;
            request.Body.deleteFields = deleteFields;
            return ((WebsSoap)this).BeginUpdateContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateContentTypeResponse WebsSoap.EndUpdateContentType(IAsyncResult result)
        {
            return Channel.EndUpdateContentType(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndUpdateContentType(IAsyncResult result)
        {
            return ((WebsSoap)this).EndUpdateContentType(result).Body.UpdateContentTypeResult;
        }

        private IAsyncResult OnBeginUpdateContentType(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string contentTypeId = (string)inValues[0];
            XElement contentTypeProperties = (XElement)inValues[1];
            XElement newFields = (XElement)inValues[2];
            XElement updateFields = (XElement)inValues[3];
            XElement deleteFields = (XElement)inValues[4];
            return BeginUpdateContentType(contentTypeId, contentTypeProperties, newFields, updateFields, deleteFields, callback, asyncState);
        }

        private object[] OnEndUpdateContentType(IAsyncResult result)
        {
            XElement updateResult = EndUpdateContentType(result);
            return new object[] { updateResult };
        }

        private void OnUpdateContentTypeCompleted(object state)
        {
            if (UpdateContentTypeCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                UpdateContentTypeCompleted(this, new UpdateContentTypeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void UpdateContentTypeAsync(string contentTypeId, XElement contentTypeProperties, XElement newFields, XElement updateFields, XElement deleteFields)
        {
            UpdateContentTypeAsync(contentTypeId, contentTypeProperties, newFields, updateFields, deleteFields, null);
        }

        public void UpdateContentTypeAsync(string contentTypeId, XElement contentTypeProperties, XElement newFields, XElement updateFields, XElement deleteFields, object userState)
        {
            if (onBeginUpdateContentTypeDelegate == null)
            {
                onBeginUpdateContentTypeDelegate = new BeginOperationDelegate(OnBeginUpdateContentType);
            }
            if (onEndUpdateContentTypeDelegate == null)
            {
                onEndUpdateContentTypeDelegate = new EndOperationDelegate(OnEndUpdateContentType);
            }
            if (onUpdateContentTypeCompletedDelegate == null)
            {
                onUpdateContentTypeCompletedDelegate = new SendOrPostCallback(OnUpdateContentTypeCompleted);
            }
            InvokeAsync(onBeginUpdateContentTypeDelegate, new object[] { contentTypeId, contentTypeProperties, newFields, updateFields, deleteFields }, onEndUpdateContentTypeDelegate, onUpdateContentTypeCompletedDelegate, userState);
        }
        #endregion

        #region DeleteContentType channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeleteContentTypeResponse WebsSoap.DeleteContentType(DeleteContentTypeRequest request)
        {
            return Channel.DeleteContentType(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginDeleteContentType(DeleteContentTypeRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDeleteContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginDeleteContentType(string contentTypeId, AsyncCallback callback, object asyncState)
        {
            DeleteContentTypeRequest request = new DeleteContentTypeRequest();
            request.Body = new DeleteContentTypeRequestBody();
            request.Body.contentTypeId = contentTypeId;
            return ((WebsSoap)this).BeginDeleteContentType(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeleteContentTypeResponse WebsSoap.EndDeleteContentType(IAsyncResult result)
        {
            return Channel.EndDeleteContentType(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndDeleteContentType(IAsyncResult result)
        {
            return ((WebsSoap)this).EndDeleteContentType(result).Body.DeleteContentTypeResult;
        }

        private IAsyncResult OnBeginDeleteContentType(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string contentTypeId = (string)inValues[0];
            return BeginDeleteContentType(contentTypeId, callback, asyncState);
        }

        private object[] OnEndDeleteContentType(IAsyncResult result)
        {
            XElement deleteResult = EndDeleteContentType(result);
            return new object[] { deleteResult };
        }

        private void OnDeleteContentTypeCompleted(object state)
        {
            if (DeleteContentTypeCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                DeleteContentTypeCompleted(this, new DeleteContentTypeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void DeleteContentTypeAsync(string contentTypeId)
        {
            DeleteContentTypeAsync(contentTypeId, null);
        }

        public void DeleteContentTypeAsync(string contentTypeId, object userState)
        {
            if (onBeginDeleteContentTypeDelegate == null)
            {
                onBeginDeleteContentTypeDelegate = new BeginOperationDelegate(OnBeginDeleteContentType);
            }
            if (onEndDeleteContentTypeDelegate == null)
            {
                onEndDeleteContentTypeDelegate = new EndOperationDelegate(OnEndDeleteContentType);
            }
            if (onDeleteContentTypeCompletedDelegate == null)
            {
                onDeleteContentTypeCompletedDelegate = new SendOrPostCallback(OnDeleteContentTypeCompleted);
            }
            InvokeAsync(onBeginDeleteContentTypeDelegate, new object[] { contentTypeId }, onEndDeleteContentTypeDelegate, onDeleteContentTypeCompletedDelegate, userState);
        }
        #endregion

        #region UpdateContentTypeXmlDocument channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateContentTypeXmlDocumentResponse WebsSoap.UpdateContentTypeXmlDocument(UpdateContentTypeXmlDocumentRequest request)
        {
            return Channel.UpdateContentTypeXmlDocument(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginUpdateContentTypeXmlDocument(UpdateContentTypeXmlDocumentRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateContentTypeXmlDocument(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateContentTypeXmlDocument(string contentTypeId, XElement newDocument, AsyncCallback callback, object asyncState)
        {
            UpdateContentTypeXmlDocumentRequest request = new UpdateContentTypeXmlDocumentRequest();
            request.Body = new UpdateContentTypeXmlDocumentRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.newDocument = newDocument;
            return ((WebsSoap)this).BeginUpdateContentTypeXmlDocument(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateContentTypeXmlDocumentResponse WebsSoap.EndUpdateContentTypeXmlDocument(IAsyncResult result)
        {
            return Channel.EndUpdateContentTypeXmlDocument(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndUpdateContentTypeXmlDocument(IAsyncResult result)
        {
            return ((WebsSoap)this).EndUpdateContentTypeXmlDocument(result).Body.UpdateContentTypeXmlDocumentResult;
        }

        private IAsyncResult OnBeginUpdateContentTypeXmlDocument(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string contentTypeId = (string)inValues[0];
            XElement newDocument = (XElement)inValues[1];
            return BeginUpdateContentTypeXmlDocument(contentTypeId, newDocument, callback, asyncState);
        }

        private object[] OnEndUpdateContentTypeXmlDocument(IAsyncResult result)
        {
            XElement updateResult = EndUpdateContentTypeXmlDocument(result);
            return new object[] { updateResult };
        }

        private void OnUpdateContentTypeXmlDocumentCompleted(object state)
        {
            if (UpdateContentTypeXmlDocumentCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                UpdateContentTypeXmlDocumentCompleted(this, new UpdateContentTypeXmlDocumentCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void UpdateContentTypeXmlDocumentAsync(string contentTypeId, XElement newDocument)
        {
            UpdateContentTypeXmlDocumentAsync(contentTypeId, newDocument, null);
        }

        public void UpdateContentTypeXmlDocumentAsync(string contentTypeId, XElement newDocument, object userState)
        {
            if (onBeginUpdateContentTypeXmlDocumentDelegate == null)
            {
                onBeginUpdateContentTypeXmlDocumentDelegate = new BeginOperationDelegate(OnBeginUpdateContentTypeXmlDocument);
            }
            if (onEndUpdateContentTypeXmlDocumentDelegate == null)
            {
                onEndUpdateContentTypeXmlDocumentDelegate = new EndOperationDelegate(OnEndUpdateContentTypeXmlDocument);
            }
            if (onUpdateContentTypeXmlDocumentCompletedDelegate == null)
            {
                onUpdateContentTypeXmlDocumentCompletedDelegate = new SendOrPostCallback(OnUpdateContentTypeXmlDocumentCompleted);
            }
            InvokeAsync(onBeginUpdateContentTypeXmlDocumentDelegate, new object[] { contentTypeId, newDocument }, onEndUpdateContentTypeXmlDocumentDelegate, onUpdateContentTypeXmlDocumentCompletedDelegate, userState);
        }
        #endregion

        #region RemoveContentTypeXmlDocument channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RemoveContentTypeXmlDocumentResponse WebsSoap.RemoveContentTypeXmlDocument(RemoveContentTypeXmlDocumentRequest request)
        {
            return Channel.RemoveContentTypeXmlDocument(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginRemoveContentTypeXmlDocument(RemoveContentTypeXmlDocumentRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginRemoveContentTypeXmlDocument(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginRemoveContentTypeXmlDocument(string contentTypeId, string documentUri, AsyncCallback callback, object asyncState)
        {
            RemoveContentTypeXmlDocumentRequest request = new RemoveContentTypeXmlDocumentRequest();
            request.Body = new RemoveContentTypeXmlDocumentRequestBody();
            request.Body.contentTypeId = contentTypeId;
            request.Body.documentUri = documentUri;
            return ((WebsSoap)this).BeginRemoveContentTypeXmlDocument(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RemoveContentTypeXmlDocumentResponse WebsSoap.EndRemoveContentTypeXmlDocument(IAsyncResult result)
        {
            return Channel.EndRemoveContentTypeXmlDocument(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndRemoveContentTypeXmlDocument(IAsyncResult result)
        {
            return ((WebsSoap)this).EndRemoveContentTypeXmlDocument(result).Body.RemoveContentTypeXmlDocumentResult;
        }

        private IAsyncResult OnBeginRemoveContentTypeXmlDocument(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string contentTypeId = (string)inValues[0];
            string documentUri = (string)inValues[1];
            return BeginRemoveContentTypeXmlDocument(contentTypeId, documentUri, callback, asyncState);
        }

        private object[] OnEndRemoveContentTypeXmlDocument(IAsyncResult result)
        {
            XElement removeResult = EndRemoveContentTypeXmlDocument(result);
            return new object[] { removeResult };
        }

        private void OnRemoveContentTypeXmlDocumentCompleted(object state)
        {
            if (RemoveContentTypeXmlDocumentCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                RemoveContentTypeXmlDocumentCompleted(this, new RemoveContentTypeXmlDocumentCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void RemoveContentTypeXmlDocumentAsync(string contentTypeId, string documentUri)
        {
            RemoveContentTypeXmlDocumentAsync(contentTypeId, documentUri, null);
        }

        public void RemoveContentTypeXmlDocumentAsync(string contentTypeId, string documentUri, object userState)
        {
            if (onBeginRemoveContentTypeXmlDocumentDelegate == null)
            {
                onBeginRemoveContentTypeXmlDocumentDelegate = new BeginOperationDelegate(OnBeginRemoveContentTypeXmlDocument);
            }
            if (onEndRemoveContentTypeXmlDocumentDelegate == null)
            {
                onEndRemoveContentTypeXmlDocumentDelegate = new EndOperationDelegate(OnEndRemoveContentTypeXmlDocument);
            }
            if (onRemoveContentTypeXmlDocumentCompletedDelegate == null)
            {
                onRemoveContentTypeXmlDocumentCompletedDelegate = new SendOrPostCallback(OnRemoveContentTypeXmlDocumentCompleted);
            }
            InvokeAsync(onBeginRemoveContentTypeXmlDocumentDelegate, new object[] { contentTypeId, documentUri }, onEndRemoveContentTypeXmlDocumentDelegate, onRemoveContentTypeXmlDocumentCompletedDelegate, userState);
        }
        #endregion

        #region GetColumns channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetColumnsResponse WebsSoap.GetColumns(GetColumnsRequest request)
        {
            return Channel.GetColumns(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetColumns(GetColumnsRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetColumns(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetColumns(AsyncCallback callback, object asyncState)
        {
            GetColumnsRequest request = new GetColumnsRequest();
            request.Body = new GetColumnsRequestBody();
            return ((WebsSoap)this).BeginGetColumns(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetColumnsResponse WebsSoap.EndGetColumns(IAsyncResult result)
        {
            return Channel.EndGetColumns(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetColumns(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetColumns(result).Body.GetColumnsResult;
        }

        private IAsyncResult OnBeginGetColumns(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetColumns(callback, asyncState);
        }

        private object[] OnEndGetColumns(IAsyncResult result)
        {
            XElement columns = EndGetColumns(result);
            return new object[] { columns };
        }

        private void OnGetColumnsCompleted(object state)
        {
            if (GetColumnsCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetColumnsCompleted(this, new GetColumnsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetColumnsAsync()
        {
            GetColumnsAsync(null);
        }

        public void GetColumnsAsync(object userState)
        {
            if (onBeginGetColumnsDelegate == null)
            {
                onBeginGetColumnsDelegate = new BeginOperationDelegate(OnBeginGetColumns);
            }
            if (onEndGetColumnsDelegate == null)
            {
                onEndGetColumnsDelegate = new EndOperationDelegate(OnEndGetColumns);
            }
            if (onGetColumnsCompletedDelegate == null)
            {
                onGetColumnsCompletedDelegate = new SendOrPostCallback(OnGetColumnsCompleted);
            }
            InvokeAsync(onBeginGetColumnsDelegate, null, onEndGetColumnsDelegate, onGetColumnsCompletedDelegate, userState);
        }
        #endregion

        #region UpdateColumns channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateColumnsResponse WebsSoap.UpdateColumns(UpdateColumnsRequest request)
        {
            return Channel.UpdateColumns(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginUpdateColumns(UpdateColumnsRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginUpdateColumns(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginUpdateColumns(XElement newFields, XElement updateFields, XElement deleteFields, AsyncCallback callback, object asyncState)
        {
            UpdateColumnsRequest request = new UpdateColumnsRequest();
            request.Body = new UpdateColumnsRequestBody();
            request.Body.newFields = newFields;
            request.Body.updateFields = updateFields;
            request.Body.deleteFields = deleteFields;
            return ((WebsSoap)this).BeginUpdateColumns(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateColumnsResponse WebsSoap.EndUpdateColumns(IAsyncResult result)
        {
            return Channel.EndUpdateColumns(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndUpdateColumns(IAsyncResult result)
        {
            return ((WebsSoap)this).EndUpdateColumns(result).Body.UpdateColumnsResult;
        }

        private IAsyncResult OnBeginUpdateColumns(object[] inValues, AsyncCallback callback, object asyncState)
        {
            XElement newFields = (XElement)inValues[0];
            XElement updateFields = (XElement)inValues[1];
            XElement deleteFields = (XElement)inValues[2];
            return BeginUpdateColumns(newFields, updateFields, deleteFields, callback, asyncState);
        }

        private object[] OnEndUpdateColumns(IAsyncResult result)
        {
            XElement updateResult = EndUpdateColumns(result);
            return new object[] { updateResult };
        }

        private void OnUpdateColumnsCompleted(object state)
        {
            if (UpdateColumnsCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                UpdateColumnsCompleted(this, new UpdateColumnsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void UpdateColumnsAsync(XElement newFields, XElement updateFields, XElement deleteFields)
        {
            UpdateColumnsAsync(newFields, updateFields, deleteFields, null);
        }

        public void UpdateColumnsAsync(XElement newFields, XElement updateFields, XElement deleteFields, object userState)
        {
            if (onBeginUpdateColumnsDelegate == null)
            {
                onBeginUpdateColumnsDelegate = new BeginOperationDelegate(OnBeginUpdateColumns);
            }
            if (onEndUpdateColumnsDelegate == null)
            {
                onEndUpdateColumnsDelegate = new EndOperationDelegate(OnEndUpdateColumns);
            }
            if (onUpdateColumnsCompletedDelegate == null)
            {
                onUpdateColumnsCompletedDelegate = new SendOrPostCallback(OnUpdateColumnsCompleted);
            }
            InvokeAsync(onBeginUpdateColumnsDelegate, new object[] { newFields, updateFields, deleteFields }, onEndUpdateColumnsDelegate, onUpdateColumnsCompletedDelegate, userState);
        }
        #endregion

        #region GetCustomizedPageStatus channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCustomizedPageStatusResponse WebsSoap.GetCustomizedPageStatus(GetCustomizedPageStatusRequest request)
        {
            return Channel.GetCustomizedPageStatus(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetCustomizedPageStatus(GetCustomizedPageStatusRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetCustomizedPageStatus(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetCustomizedPageStatus(string fileUrl, AsyncCallback callback, object asyncState)
        {
            GetCustomizedPageStatusRequest request = new GetCustomizedPageStatusRequest();
            request.Body = new GetCustomizedPageStatusRequestBody();
            request.Body.fileUrl = fileUrl;
            return ((WebsSoap)this).BeginGetCustomizedPageStatus(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCustomizedPageStatusResponse WebsSoap.EndGetCustomizedPageStatus(IAsyncResult result)
        {
            return Channel.EndGetCustomizedPageStatus(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public CustomizedPageStatus EndGetCustomizedPageStatus(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetCustomizedPageStatus(result).Body.GetCustomizedPageStatusResult;
        }

        private IAsyncResult OnBeginGetCustomizedPageStatus(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string fileUrl = (string)inValues[0];
            return BeginGetCustomizedPageStatus(fileUrl, callback, asyncState);
        }

        private object[] OnEndGetCustomizedPageStatus(IAsyncResult result)
        {
            CustomizedPageStatus status = EndGetCustomizedPageStatus(result);
            return new object[] { status };
        }

        private void OnGetCustomizedPageStatusCompleted(object state)
        {
            if (GetCustomizedPageStatusCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetCustomizedPageStatusCompleted(this, new GetCustomizedPageStatusCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetCustomizedPageStatusAsync(string fileUrl)
        {
            GetCustomizedPageStatusAsync(fileUrl, null);
        }

        public void GetCustomizedPageStatusAsync(string fileUrl, object userState)
        {
            if (onBeginGetCustomizedPageStatusDelegate == null)
            {
                onBeginGetCustomizedPageStatusDelegate = new BeginOperationDelegate(OnBeginGetCustomizedPageStatus);
            }
            if (onEndGetCustomizedPageStatusDelegate == null)
            {
                onEndGetCustomizedPageStatusDelegate = new EndOperationDelegate(OnEndGetCustomizedPageStatus);
            }
            if (onGetCustomizedPageStatusCompletedDelegate == null)
            {
                onGetCustomizedPageStatusCompletedDelegate = new SendOrPostCallback(OnGetCustomizedPageStatusCompleted);
            }
            InvokeAsync(onBeginGetCustomizedPageStatusDelegate, new object[] { fileUrl }, onEndGetCustomizedPageStatusDelegate, onGetCustomizedPageStatusCompletedDelegate, userState);
        }
        #endregion

        #region RevertFileContentStream channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RevertFileContentStreamResponse WebsSoap.RevertFileContentStream(RevertFileContentStreamRequest request)
        {
            return Channel.RevertFileContentStream(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginRevertFileContentStream(RevertFileContentStreamRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginRevertFileContentStream(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginRevertFileContentStream(string fileUrl, AsyncCallback callback, object asyncState)
        {
            RevertFileContentStreamRequest request = new RevertFileContentStreamRequest();
            request.Body = new RevertFileContentStreamRequestBody();
            request.Body.fileUrl = fileUrl;
            return ((WebsSoap)this).BeginRevertFileContentStream(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RevertFileContentStreamResponse WebsSoap.EndRevertFileContentStream(IAsyncResult result)
        {
            return Channel.EndRevertFileContentStream(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndRevertFileContentStream(IAsyncResult result)
        {
            ((WebsSoap)this).EndRevertFileContentStream(result);
        }

        private IAsyncResult OnBeginRevertFileContentStream(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string fileUrl = (string)inValues[0];
            return BeginRevertFileContentStream(fileUrl, callback, asyncState);
        }

        private object[] OnEndRevertFileContentStream(IAsyncResult result)
        {
            EndRevertFileContentStream(result);
            return null;
        }

        private void OnRevertFileContentStreamCompleted(object state)
        {
            if (RevertFileContentStreamCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                RevertFileContentStreamCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void RevertFileContentStreamAsync(string fileUrl)
        {
            RevertFileContentStreamAsync(fileUrl, null);
        }

        public void RevertFileContentStreamAsync(string fileUrl, object userState)
        {
            if (onBeginRevertFileContentStreamDelegate == null)
            {
                onBeginRevertFileContentStreamDelegate = new BeginOperationDelegate(OnBeginRevertFileContentStream);
            }
            if (onEndRevertFileContentStreamDelegate == null)
            {
                onEndRevertFileContentStreamDelegate = new EndOperationDelegate(OnEndRevertFileContentStream);
            }
            if (onRevertFileContentStreamCompletedDelegate == null)
            {
                onRevertFileContentStreamCompletedDelegate = new SendOrPostCallback(OnRevertFileContentStreamCompleted);
            }
            InvokeAsync(onBeginRevertFileContentStreamDelegate, new object[] { fileUrl }, onEndRevertFileContentStreamDelegate, onRevertFileContentStreamCompletedDelegate, userState);
        }
        #endregion

        #region RevertAllFileContentStreams asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginRevertAllFileContentStreams(AsyncCallback callback, object asyncState)
        {
            return Channel.BeginRevertAllFileContentStreams(callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndRevertAllFileContentStreams(IAsyncResult result)
        {
            Channel.EndRevertAllFileContentStreams(result);
        }

        private IAsyncResult OnBeginRevertAllFileContentStreams(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginRevertAllFileContentStreams(callback, asyncState);
        }

        private object[] OnEndRevertAllFileContentStreams(IAsyncResult result)
        {
            EndRevertAllFileContentStreams(result);
            return null;
        }

        private void OnRevertAllFileContentStreamsCompleted(object state)
        {
            if (RevertAllFileContentStreamsCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                RevertAllFileContentStreamsCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void RevertAllFileContentStreamsAsync()
        {
            RevertAllFileContentStreamsAsync(null);
        }

        public void RevertAllFileContentStreamsAsync(object userState)
        {
            if (onBeginRevertAllFileContentStreamsDelegate == null)
            {
                onBeginRevertAllFileContentStreamsDelegate = new BeginOperationDelegate(OnBeginRevertAllFileContentStreams);
            }
            if (onEndRevertAllFileContentStreamsDelegate == null)
            {
                onEndRevertAllFileContentStreamsDelegate = new EndOperationDelegate(OnEndRevertAllFileContentStreams);
            }
            if (onRevertAllFileContentStreamsCompletedDelegate == null)
            {
                onRevertAllFileContentStreamsCompletedDelegate = new SendOrPostCallback(OnRevertAllFileContentStreamsCompleted);
            }
            InvokeAsync(onBeginRevertAllFileContentStreamsDelegate, null, onEndRevertAllFileContentStreamsDelegate, onRevertAllFileContentStreamsCompletedDelegate, userState);
        }
        #endregion

        #region CustomizeCss channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomizeCssResponse WebsSoap.CustomizeCss(CustomizeCssRequest request)
        {
            return Channel.CustomizeCss(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginCustomizeCss(CustomizeCssRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginCustomizeCss(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginCustomizeCss(string cssFile, AsyncCallback callback, object asyncState)
        {
            CustomizeCssRequest request = new CustomizeCssRequest();
            request.Body = new CustomizeCssRequestBody();
            request.Body.cssFile = cssFile;
            return ((WebsSoap)this).BeginCustomizeCss(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CustomizeCssResponse WebsSoap.EndCustomizeCss(IAsyncResult result)
        {
            return Channel.EndCustomizeCss(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndCustomizeCss(IAsyncResult result)
        {
            ((WebsSoap)this).EndCustomizeCss(result);
        }

        private IAsyncResult OnBeginCustomizeCss(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string cssFile = (string)inValues[0];
            return BeginCustomizeCss(cssFile, callback, asyncState);
        }

        private object[] OnEndCustomizeCss(IAsyncResult result)
        {
            EndCustomizeCss(result);
            return null;
        }

        private void OnCustomizeCssCompleted(object state)
        {
            if (CustomizeCssCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                CustomizeCssCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void CustomizeCssAsync(string cssFile)
        {
            CustomizeCssAsync(cssFile, null);
        }

        public void CustomizeCssAsync(string cssFile, object userState)
        {
            if (onBeginCustomizeCssDelegate == null)
            {
                onBeginCustomizeCssDelegate = new BeginOperationDelegate(OnBeginCustomizeCss);
            }
            if (onEndCustomizeCssDelegate == null)
            {
                onEndCustomizeCssDelegate = new EndOperationDelegate(OnEndCustomizeCss);
            }
            if (onCustomizeCssCompletedDelegate == null)
            {
                onCustomizeCssCompletedDelegate = new SendOrPostCallback(OnCustomizeCssCompleted);
            }
            InvokeAsync(onBeginCustomizeCssDelegate, new object[] { cssFile }, onEndCustomizeCssDelegate, onCustomizeCssCompletedDelegate, userState);
        }
        #endregion

        #region RevertCss channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RevertCssResponse WebsSoap.RevertCss(RevertCssRequest request)
        {
            return Channel.RevertCss(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginRevertCss(RevertCssRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginRevertCss(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginRevertCss(string cssFile, AsyncCallback callback, object asyncState)
        {
            RevertCssRequest request = new RevertCssRequest();
            request.Body = new RevertCssRequestBody();
            request.Body.cssFile = cssFile;
            return ((WebsSoap)this).BeginRevertCss(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RevertCssResponse WebsSoap.EndRevertCss(IAsyncResult result)
        {
            return Channel.EndRevertCss(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void EndRevertCss(IAsyncResult result)
        {
            ((WebsSoap)this).EndRevertCss(result);
        }

        private IAsyncResult OnBeginRevertCss(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string cssFile = (string)inValues[0];
            return BeginRevertCss(cssFile, callback, asyncState);
        }

        private object[] OnEndRevertCss(IAsyncResult result)
        {
            EndRevertCss(result);
            return null;
        }

        private void OnRevertCssCompleted(object state)
        {
            if (RevertCssCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                RevertCssCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        public void RevertCssAsync(string cssFile)
        {
            RevertCssAsync(cssFile, null);
        }

        public void RevertCssAsync(string cssFile, object userState)
        {
            if (onBeginRevertCssDelegate == null)
            {
                onBeginRevertCssDelegate = new BeginOperationDelegate(OnBeginRevertCss);
            }
            if (onEndRevertCssDelegate == null)
            {
                onEndRevertCssDelegate = new EndOperationDelegate(OnEndRevertCss);
            }
            if (onRevertCssCompletedDelegate == null)
            {
                onRevertCssCompletedDelegate = new SendOrPostCallback(OnRevertCssCompleted);
            }
            InvokeAsync(onBeginRevertCssDelegate, new object[] { cssFile }, onEndRevertCssDelegate, onRevertCssCompletedDelegate, userState);
        }
        #endregion

        #region GetActivatedFeatures channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetActivatedFeaturesResponse WebsSoap.GetActivatedFeatures(GetActivatedFeaturesRequest request)
        {
            return Channel.GetActivatedFeatures(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetActivatedFeatures(GetActivatedFeaturesRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetActivatedFeatures(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetActivatedFeatures(AsyncCallback callback, object asyncState)
        {
            GetActivatedFeaturesRequest request = new GetActivatedFeaturesRequest();
            request.Body = new GetActivatedFeaturesRequestBody();
            return ((WebsSoap)this).BeginGetActivatedFeatures(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetActivatedFeaturesResponse WebsSoap.EndGetActivatedFeatures(IAsyncResult result)
        {
            return Channel.EndGetActivatedFeatures(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string EndGetActivatedFeatures(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetActivatedFeatures(result).Body.GetActivatedFeaturesResult;
        }

        private IAsyncResult OnBeginGetActivatedFeatures(object[] inValues, AsyncCallback callback, object asyncState)
        {
            return BeginGetActivatedFeatures(callback, asyncState);
        }

        private object[] OnEndGetActivatedFeatures(IAsyncResult result)
        {
            string features = EndGetActivatedFeatures(result);
            return new object[] { features };
        }

        private void OnGetActivatedFeaturesCompleted(object state)
        {
            if (GetActivatedFeaturesCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetActivatedFeaturesCompleted(this, new GetActivatedFeaturesCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetActivatedFeaturesAsync()
        {
            GetActivatedFeaturesAsync(null);
        }

        public void GetActivatedFeaturesAsync(object userState)
        {
            if (onBeginGetActivatedFeaturesDelegate == null)
            {
                onBeginGetActivatedFeaturesDelegate = new BeginOperationDelegate(OnBeginGetActivatedFeatures);
            }
            if (onEndGetActivatedFeaturesDelegate == null)
            {
                onEndGetActivatedFeaturesDelegate = new EndOperationDelegate(OnEndGetActivatedFeatures);
            }
            if (onGetActivatedFeaturesCompletedDelegate == null)
            {
                onGetActivatedFeaturesCompletedDelegate = new SendOrPostCallback(OnGetActivatedFeaturesCompleted);
            }
            InvokeAsync(onBeginGetActivatedFeaturesDelegate, null, onEndGetActivatedFeaturesDelegate, onGetActivatedFeaturesCompletedDelegate, userState);
        }
        #endregion

        #region GetObjectIdFromUrl channel and asynchronous methods
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetObjectIdFromUrlResponse WebsSoap.GetObjectIdFromUrl(GetObjectIdFromUrlRequest request)
        {
            return Channel.GetObjectIdFromUrl(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult WebsSoap.BeginGetObjectIdFromUrl(GetObjectIdFromUrlRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetObjectIdFromUrl(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginGetObjectIdFromUrl(string objectUrl, AsyncCallback callback, object asyncState)
        {
            GetObjectIdFromUrlRequest request = new GetObjectIdFromUrlRequest();
            request.Body = new GetObjectIdFromUrlRequestBody();
            request.Body.objectUrl = objectUrl;
            return ((WebsSoap)this).BeginGetObjectIdFromUrl(request, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetObjectIdFromUrlResponse WebsSoap.EndGetObjectIdFromUrl(IAsyncResult result)
        {
            return Channel.EndGetObjectIdFromUrl(result);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public XElement EndGetObjectIdFromUrl(IAsyncResult result)
        {
            return ((WebsSoap)this).EndGetObjectIdFromUrl(result).Body.GetObjectIdFromUrlResult;
        }

        private IAsyncResult OnBeginGetObjectIdFromUrl(object[] inValues, AsyncCallback callback, object asyncState)
        {
            string objectUrl = (string)inValues[0];
            return BeginGetObjectIdFromUrl(objectUrl, callback, asyncState);
        }

        private object[] OnEndGetObjectIdFromUrl(IAsyncResult result)
        {
            XElement objectId = EndGetObjectIdFromUrl(result);
            return new object[] { objectId };
        }

        private void OnGetObjectIdFromUrlCompleted(object state)
        {
            if (GetObjectIdFromUrlCompleted != null)
            {
                InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs)state;
                GetObjectIdFromUrlCompleted(this, new GetObjectIdFromUrlCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        public void GetObjectIdFromUrlAsync(string objectUrl)
        {
            GetObjectIdFromUrlAsync(objectUrl, null);
        }

        public void GetObjectIdFromUrlAsync(string objectUrl, object userState)
        {
            if (onBeginGetObjectIdFromUrlDelegate == null)
            {
                onBeginGetObjectIdFromUrlDelegate = new BeginOperationDelegate(OnBeginGetObjectIdFromUrl);
            }
            if (onEndGetObjectIdFromUrlDelegate == null)
            {
                onEndGetObjectIdFromUrlDelegate = new EndOperationDelegate(OnEndGetObjectIdFromUrl);
            }
            if (onGetObjectIdFromUrlCompletedDelegate == null)
            {
                onGetObjectIdFromUrlCompletedDelegate = new SendOrPostCallback(OnGetObjectIdFromUrlCompleted);
            }
            InvokeAsync(onBeginGetObjectIdFromUrlDelegate, new object[] { objectUrl }, onEndGetObjectIdFromUrlDelegate, onGetObjectIdFromUrlCompletedDelegate, userState);
        }
        #endregion
    }
}
