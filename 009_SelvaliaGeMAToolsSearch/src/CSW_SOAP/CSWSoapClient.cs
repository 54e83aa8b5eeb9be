namespace Selvalia.GeMA.Tools.Search.CSW_SOAP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CSWSoapClient : System.ServiceModel.ClientBase<CSWSoap>, CSWSoap {
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginGetCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndGetCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginGetRecordByIdDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndGetRecordByIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginGetRecordsDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndGetRecordsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecordsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginGetRecords_ExternoDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndGetRecords_ExternoDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecords_ExternoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginUploadFicheiroDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndUploadFicheiroDelegate;
        
        private System.Threading.SendOrPostCallback onUploadFicheiroCompletedDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate onBeginObtem_CatalogosMetadadosDelegate;
        
        private System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate onEndObtem_CatalogosMetadadosDelegate;
        
        private System.Threading.SendOrPostCallback onObtem_CatalogosMetadadosCompletedDelegate;
        
        public CSWSoapClient() {
        }
        
        public CSWSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CSWSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CSWSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CSWSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCapabilitiesCompletedEventArgs> GetCapabilitiesCompleted;
        
        public event System.EventHandler<GetRecordByIdCompletedEventArgs> GetRecordByIdCompleted;
        
        public event System.EventHandler<GetRecordsCompletedEventArgs> GetRecordsCompleted;
        
        public event System.EventHandler<GetRecords_ExternoCompletedEventArgs> GetRecords_ExternoCompleted;
        
        public event System.EventHandler<UploadFicheiroCompletedEventArgs> UploadFicheiroCompleted;
        
        public event System.EventHandler<Obtem_CatalogosMetadadosCompletedEventArgs> Obtem_CatalogosMetadadosCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCapabilitiesResponse CSWSoap.GetCapabilities(GetCapabilitiesRequest request) {
            return base.Channel.GetCapabilities(request);
        }
        
        public string GetCapabilities() {
            GetCapabilitiesRequest inValue = new GetCapabilitiesRequest();
            inValue.Body = new GetCapabilitiesRequestBody();
            GetCapabilitiesResponse retVal = ((CSWSoap)(this)).GetCapabilities(inValue);
            return retVal.Body.GetCapabilitiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginGetCapabilities(GetCapabilitiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCapabilities(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCapabilities(System.AsyncCallback callback, object asyncState) {
            GetCapabilitiesRequest inValue = new GetCapabilitiesRequest();
            inValue.Body = new GetCapabilitiesRequestBody();
            return ((CSWSoap)(this)).BeginGetCapabilities(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCapabilitiesResponse CSWSoap.EndGetCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetCapabilities(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetCapabilities(System.IAsyncResult result) {
            GetCapabilitiesResponse retVal = ((CSWSoap)(this)).EndGetCapabilities(result);
            return retVal.Body.GetCapabilitiesResult;
        }
        
        private System.IAsyncResult OnBeginGetCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetCapabilities(callback, asyncState);
        }
        
        private object[] OnEndGetCapabilities(System.IAsyncResult result) {
            string retVal = this.EndGetCapabilities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCapabilitiesCompleted(object state) {
            if ((this.GetCapabilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCapabilitiesCompleted(this, new GetCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCapabilitiesAsync() {
            this.GetCapabilitiesAsync(null);
        }
        
        public void GetCapabilitiesAsync(object userState) {
            if ((this.onBeginGetCapabilitiesDelegate == null)) {
                this.onBeginGetCapabilitiesDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginGetCapabilities);
            }
            if ((this.onEndGetCapabilitiesDelegate == null)) {
                this.onEndGetCapabilitiesDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndGetCapabilities);
            }
            if ((this.onGetCapabilitiesCompletedDelegate == null)) {
                this.onGetCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCapabilitiesDelegate, null, this.onEndGetCapabilitiesDelegate, this.onGetCapabilitiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecordByIdResponse CSWSoap.GetRecordById(GetRecordByIdRequest request) {
            return base.Channel.GetRecordById(request);
        }
        
        public string GetRecordById() {
            GetRecordByIdRequest inValue = new GetRecordByIdRequest();
            inValue.Body = new GetRecordByIdRequestBody();
            GetRecordByIdResponse retVal = ((CSWSoap)(this)).GetRecordById(inValue);
            return retVal.Body.GetRecordByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginGetRecordById(GetRecordByIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecordById(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecordById(System.AsyncCallback callback, object asyncState) {
            GetRecordByIdRequest inValue = new GetRecordByIdRequest();
            inValue.Body = new GetRecordByIdRequestBody();
            return ((CSWSoap)(this)).BeginGetRecordById(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecordByIdResponse CSWSoap.EndGetRecordById(System.IAsyncResult result) {
            return base.Channel.EndGetRecordById(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetRecordById(System.IAsyncResult result) {
            GetRecordByIdResponse retVal = ((CSWSoap)(this)).EndGetRecordById(result);
            return retVal.Body.GetRecordByIdResult;
        }
        
        private System.IAsyncResult OnBeginGetRecordById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetRecordById(callback, asyncState);
        }
        
        private object[] OnEndGetRecordById(System.IAsyncResult result) {
            string retVal = this.EndGetRecordById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordByIdCompleted(object state) {
            if ((this.GetRecordByIdCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordByIdCompleted(this, new GetRecordByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordByIdAsync() {
            this.GetRecordByIdAsync(null);
        }
        
        public void GetRecordByIdAsync(object userState) {
            if ((this.onBeginGetRecordByIdDelegate == null)) {
                this.onBeginGetRecordByIdDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginGetRecordById);
            }
            if ((this.onEndGetRecordByIdDelegate == null)) {
                this.onEndGetRecordByIdDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndGetRecordById);
            }
            if ((this.onGetRecordByIdCompletedDelegate == null)) {
                this.onGetRecordByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordByIdDelegate, null, this.onEndGetRecordByIdDelegate, this.onGetRecordByIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecordsResponse CSWSoap.GetRecords(GetRecordsRequest request) {
            return base.Channel.GetRecords(request);
        }
        
        public string GetRecords(string conteudoPedido) {
            GetRecordsRequest inValue = new GetRecordsRequest();
            inValue.Body = new GetRecordsRequestBody();
            inValue.Body.conteudoPedido = conteudoPedido;
            GetRecordsResponse retVal = ((CSWSoap)(this)).GetRecords(inValue);
            return retVal.Body.GetRecordsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginGetRecords(GetRecordsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecords(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecords(string conteudoPedido, System.AsyncCallback callback, object asyncState) {
            GetRecordsRequest inValue = new GetRecordsRequest();
            inValue.Body = new GetRecordsRequestBody();
            inValue.Body.conteudoPedido = conteudoPedido;
            return ((CSWSoap)(this)).BeginGetRecords(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecordsResponse CSWSoap.EndGetRecords(System.IAsyncResult result) {
            return base.Channel.EndGetRecords(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetRecords(System.IAsyncResult result) {
            GetRecordsResponse retVal = ((CSWSoap)(this)).EndGetRecords(result);
            return retVal.Body.GetRecordsResult;
        }
        
        private System.IAsyncResult OnBeginGetRecords(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string conteudoPedido = ((string)(inValues[0]));
            return this.BeginGetRecords(conteudoPedido, callback, asyncState);
        }
        
        private object[] OnEndGetRecords(System.IAsyncResult result) {
            string retVal = this.EndGetRecords(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecordsCompleted(object state) {
            if ((this.GetRecordsCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecordsCompleted(this, new GetRecordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecordsAsync(string conteudoPedido) {
            this.GetRecordsAsync(conteudoPedido, null);
        }
        
        public void GetRecordsAsync(string conteudoPedido, object userState) {
            if ((this.onBeginGetRecordsDelegate == null)) {
                this.onBeginGetRecordsDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginGetRecords);
            }
            if ((this.onEndGetRecordsDelegate == null)) {
                this.onEndGetRecordsDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndGetRecords);
            }
            if ((this.onGetRecordsCompletedDelegate == null)) {
                this.onGetRecordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecordsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecordsDelegate, new object[] {
                        conteudoPedido}, this.onEndGetRecordsDelegate, this.onGetRecordsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecords_ExternoResponse CSWSoap.GetRecords_Externo(GetRecords_ExternoRequest request) {
            return base.Channel.GetRecords_Externo(request);
        }
        
        public string GetRecords_Externo(string uri, string xmlPesquisa) {
            GetRecords_ExternoRequest inValue = new GetRecords_ExternoRequest();
            inValue.Body = new GetRecords_ExternoRequestBody();
            inValue.Body.uri = uri;
            inValue.Body.xmlPesquisa = xmlPesquisa;
            GetRecords_ExternoResponse retVal = ((CSWSoap)(this)).GetRecords_Externo(inValue);
            return retVal.Body.GetRecords_ExternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginGetRecords_Externo(GetRecords_ExternoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecords_Externo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecords_Externo(string uri, string xmlPesquisa, System.AsyncCallback callback, object asyncState) {
            GetRecords_ExternoRequest inValue = new GetRecords_ExternoRequest();
            inValue.Body = new GetRecords_ExternoRequestBody();
            inValue.Body.uri = uri;
            inValue.Body.xmlPesquisa = xmlPesquisa;
            return ((CSWSoap)(this)).BeginGetRecords_Externo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRecords_ExternoResponse CSWSoap.EndGetRecords_Externo(System.IAsyncResult result) {
            return base.Channel.EndGetRecords_Externo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetRecords_Externo(System.IAsyncResult result) {
            GetRecords_ExternoResponse retVal = ((CSWSoap)(this)).EndGetRecords_Externo(result);
            return retVal.Body.GetRecords_ExternoResult;
        }
        
        private System.IAsyncResult OnBeginGetRecords_Externo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string uri = ((string)(inValues[0]));
            string xmlPesquisa = ((string)(inValues[1]));
            return this.BeginGetRecords_Externo(uri, xmlPesquisa, callback, asyncState);
        }
        
        private object[] OnEndGetRecords_Externo(System.IAsyncResult result) {
            string retVal = this.EndGetRecords_Externo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecords_ExternoCompleted(object state) {
            if ((this.GetRecords_ExternoCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecords_ExternoCompleted(this, new GetRecords_ExternoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecords_ExternoAsync(string uri, string xmlPesquisa) {
            this.GetRecords_ExternoAsync(uri, xmlPesquisa, null);
        }
        
        public void GetRecords_ExternoAsync(string uri, string xmlPesquisa, object userState) {
            if ((this.onBeginGetRecords_ExternoDelegate == null)) {
                this.onBeginGetRecords_ExternoDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginGetRecords_Externo);
            }
            if ((this.onEndGetRecords_ExternoDelegate == null)) {
                this.onEndGetRecords_ExternoDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndGetRecords_Externo);
            }
            if ((this.onGetRecords_ExternoCompletedDelegate == null)) {
                this.onGetRecords_ExternoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecords_ExternoCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecords_ExternoDelegate, new object[] {
                        uri,
                        xmlPesquisa}, this.onEndGetRecords_ExternoDelegate, this.onGetRecords_ExternoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFicheiroResponse CSWSoap.UploadFicheiro(UploadFicheiroRequest request) {
            return base.Channel.UploadFicheiro(request);
        }
        
        public string UploadFicheiro(string nomeBibliotecaDocumentos, string nomeFicheiro, string conteudoFicheiroXML) {
            UploadFicheiroRequest inValue = new UploadFicheiroRequest();
            inValue.Body = new UploadFicheiroRequestBody();
            inValue.Body.nomeBibliotecaDocumentos = nomeBibliotecaDocumentos;
            inValue.Body.nomeFicheiro = nomeFicheiro;
            inValue.Body.conteudoFicheiroXML = conteudoFicheiroXML;
            UploadFicheiroResponse retVal = ((CSWSoap)(this)).UploadFicheiro(inValue);
            return retVal.Body.UploadFicheiroResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginUploadFicheiro(UploadFicheiroRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadFicheiro(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadFicheiro(string nomeBibliotecaDocumentos, string nomeFicheiro, string conteudoFicheiroXML, System.AsyncCallback callback, object asyncState) {
            UploadFicheiroRequest inValue = new UploadFicheiroRequest();
            inValue.Body = new UploadFicheiroRequestBody();
            inValue.Body.nomeBibliotecaDocumentos = nomeBibliotecaDocumentos;
            inValue.Body.nomeFicheiro = nomeFicheiro;
            inValue.Body.conteudoFicheiroXML = conteudoFicheiroXML;
            return ((CSWSoap)(this)).BeginUploadFicheiro(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFicheiroResponse CSWSoap.EndUploadFicheiro(System.IAsyncResult result) {
            return base.Channel.EndUploadFicheiro(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUploadFicheiro(System.IAsyncResult result) {
            UploadFicheiroResponse retVal = ((CSWSoap)(this)).EndUploadFicheiro(result);
            return retVal.Body.UploadFicheiroResult;
        }
        
        private System.IAsyncResult OnBeginUploadFicheiro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nomeBibliotecaDocumentos = ((string)(inValues[0]));
            string nomeFicheiro = ((string)(inValues[1]));
            string conteudoFicheiroXML = ((string)(inValues[2]));
            return this.BeginUploadFicheiro(nomeBibliotecaDocumentos, nomeFicheiro, conteudoFicheiroXML, callback, asyncState);
        }
        
        private object[] OnEndUploadFicheiro(System.IAsyncResult result) {
            string retVal = this.EndUploadFicheiro(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadFicheiroCompleted(object state) {
            if ((this.UploadFicheiroCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadFicheiroCompleted(this, new UploadFicheiroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadFicheiroAsync(string nomeBibliotecaDocumentos, string nomeFicheiro, string conteudoFicheiroXML) {
            this.UploadFicheiroAsync(nomeBibliotecaDocumentos, nomeFicheiro, conteudoFicheiroXML, null);
        }
        
        public void UploadFicheiroAsync(string nomeBibliotecaDocumentos, string nomeFicheiro, string conteudoFicheiroXML, object userState) {
            if ((this.onBeginUploadFicheiroDelegate == null)) {
                this.onBeginUploadFicheiroDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginUploadFicheiro);
            }
            if ((this.onEndUploadFicheiroDelegate == null)) {
                this.onEndUploadFicheiroDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndUploadFicheiro);
            }
            if ((this.onUploadFicheiroCompletedDelegate == null)) {
                this.onUploadFicheiroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadFicheiroCompleted);
            }
            base.InvokeAsync(this.onBeginUploadFicheiroDelegate, new object[] {
                        nomeBibliotecaDocumentos,
                        nomeFicheiro,
                        conteudoFicheiroXML}, this.onEndUploadFicheiroDelegate, this.onUploadFicheiroCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtem_CatalogosMetadadosResponse CSWSoap.Obtem_CatalogosMetadados(Obtem_CatalogosMetadadosRequest request) {
            return base.Channel.Obtem_CatalogosMetadados(request);
        }
        
        public ArrayOfString Obtem_CatalogosMetadados() {
            Obtem_CatalogosMetadadosRequest inValue = new Obtem_CatalogosMetadadosRequest();
            inValue.Body = new Obtem_CatalogosMetadadosRequestBody();
            Obtem_CatalogosMetadadosResponse retVal = ((CSWSoap)(this)).Obtem_CatalogosMetadados(inValue);
            return retVal.Body.Obtem_CatalogosMetadadosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult CSWSoap.BeginObtem_CatalogosMetadados(Obtem_CatalogosMetadadosRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtem_CatalogosMetadados(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObtem_CatalogosMetadados(System.AsyncCallback callback, object asyncState) {
            Obtem_CatalogosMetadadosRequest inValue = new Obtem_CatalogosMetadadosRequest();
            inValue.Body = new Obtem_CatalogosMetadadosRequestBody();
            return ((CSWSoap)(this)).BeginObtem_CatalogosMetadados(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Obtem_CatalogosMetadadosResponse CSWSoap.EndObtem_CatalogosMetadados(System.IAsyncResult result) {
            return base.Channel.EndObtem_CatalogosMetadados(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ArrayOfString EndObtem_CatalogosMetadados(System.IAsyncResult result) {
            Obtem_CatalogosMetadadosResponse retVal = ((CSWSoap)(this)).EndObtem_CatalogosMetadados(result);
            return retVal.Body.Obtem_CatalogosMetadadosResult;
        }
        
        private System.IAsyncResult OnBeginObtem_CatalogosMetadados(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObtem_CatalogosMetadados(callback, asyncState);
        }
        
        private object[] OnEndObtem_CatalogosMetadados(System.IAsyncResult result) {
            ArrayOfString retVal = this.EndObtem_CatalogosMetadados(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtem_CatalogosMetadadosCompleted(object state) {
            if ((this.Obtem_CatalogosMetadadosCompleted != null)) {
                System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<CSWSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Obtem_CatalogosMetadadosCompleted(this, new Obtem_CatalogosMetadadosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Obtem_CatalogosMetadadosAsync() {
            this.Obtem_CatalogosMetadadosAsync(null);
        }
        
        public void Obtem_CatalogosMetadadosAsync(object userState) {
            if ((this.onBeginObtem_CatalogosMetadadosDelegate == null)) {
                this.onBeginObtem_CatalogosMetadadosDelegate = new System.ServiceModel.ClientBase<CSWSoap>.BeginOperationDelegate(this.OnBeginObtem_CatalogosMetadados);
            }
            if ((this.onEndObtem_CatalogosMetadadosDelegate == null)) {
                this.onEndObtem_CatalogosMetadadosDelegate = new System.ServiceModel.ClientBase<CSWSoap>.EndOperationDelegate(this.OnEndObtem_CatalogosMetadados);
            }
            if ((this.onObtem_CatalogosMetadadosCompletedDelegate == null)) {
                this.onObtem_CatalogosMetadadosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtem_CatalogosMetadadosCompleted);
            }
            base.InvokeAsync(this.onBeginObtem_CatalogosMetadadosDelegate, null, this.onEndObtem_CatalogosMetadadosDelegate, this.onObtem_CatalogosMetadadosCompletedDelegate, userState);
        }
    }
}
