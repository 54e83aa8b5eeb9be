namespace Selvalia.GeMA.MetadataConversionProxyService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="MetadataConversionProxyService.IMetadataConversionProxyService")]
    public interface IMetadataConversionProxyService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadados", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadadosResponse")]
        string ConverterMetadados(string documentoMetadados, string tipoConversao);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadados", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ConverterMetadadosResponse")]
        System.IAsyncResult BeginConverterMetadados(string documentoMetadados, string tipoConversao, System.AsyncCallback callback, object asyncState);
        
        string EndConverterMetadados(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiroPublicadoMe" +
            "smoIdentificador", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiroPublicadoMe" +
            "smoIdentificadorResponse")]
        bool VerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiroPublicadoMe" +
            "smoIdentificador", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/VerificarExistenciaFicheiroPublicadoMe" +
            "smoIdentificadorResponse")]
        System.IAsyncResult BeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro, System.AsyncCallback callback, object asyncState);
        
        bool EndVerificarExistenciaFicheiroPublicadoMesmoIdentificador(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeywordRespons" +
            "e")]
        Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] ObtemMetadadosKeyword(string palavraChave);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosKeywordRespons" +
            "e")]
        System.IAsyncResult BeginObtemMetadadosKeyword(string palavraChave, System.AsyncCallback callback, object asyncState);
        
        Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] EndObtemMetadadosKeyword(System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeywordResp" +
            "onse")]
        Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] ObtemMetadadosSemKeyword();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeyword", ReplyAction="http://tempuri.org/IMetadataConversionProxyService/ObtemMetadadosSemKeywordResp" +
            "onse")]
        System.IAsyncResult BeginObtemMetadadosSemKeyword(System.AsyncCallback callback, object asyncState);
        
        Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] EndObtemMetadadosSemKeyword(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MetadataConversionProxyServiceClient : System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>, Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService {
        
        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate onBeginConverterMetadadosDelegate;
        
        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate onEndConverterMetadadosDelegate;
        
        private System.Threading.SendOrPostCallback onConverterMetadadosCompletedDelegate;

        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate onBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate;
        
        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate onEndVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate;
        
        private System.Threading.SendOrPostCallback onVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedDelegate;

        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate onBeginObtemMetadadosKeywordDelegate;
        
        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate onEndObtemMetadadosKeywordDelegate;
        
        private System.Threading.SendOrPostCallback onObtemMetadadosKeywordCompletedDelegate;

        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate onBeginObtemMetadadosSemKeywordDelegate;
        
        private System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate onEndObtemMetadadosSemKeywordDelegate;
        
        private System.Threading.SendOrPostCallback onObtemMetadadosSemKeywordCompletedDelegate;

        public event System.EventHandler<ConverterMetadadosCompletedEventArgs> ConverterMetadadosCompleted;
        
        public event System.EventHandler<VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedEventArgs> VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompleted;

        public event System.EventHandler<ObtemMetadadosKeywordCompletedEventArgs> ObtemMetadadosKeywordCompleted;

        public event System.EventHandler<ObtemMetadadosSemKeywordCompletedEventArgs> ObtemMetadadosSemKeywordCompleted;
        
        /// <summary>
        /// Binding from ServicoWeb; the address comes from the appSettings key MetadataConversionProxyServiceUrl.
        /// </summary>
        public MetadataConversionProxyServiceClient() : 
                base(global::Selvalia.GeMA.Tools.Generic.ServicoWeb.ObtemBinding_HttpBasico("MetadataConversionProxyService"),
                     new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["MetadataConversionProxyServiceUrl"])) {
        }
        
        public MetadataConversionProxyServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MetadataConversionProxyServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetadataConversionProxyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetadataConversionProxyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ConverterMetadados(string documentoMetadados, string tipoConversao) {
            return base.Channel.ConverterMetadados(documentoMetadados, tipoConversao);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConverterMetadados(string documentoMetadados, string tipoConversao, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConverterMetadados(documentoMetadados, tipoConversao, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndConverterMetadados(System.IAsyncResult result) {
            return base.Channel.EndConverterMetadados(result);
        }
        
        private System.IAsyncResult OnBeginConverterMetadados(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string documentoMetadados = ((string)(inValues[0]));
            string tipoConversao = ((string)(inValues[1]));
            return this.BeginConverterMetadados(documentoMetadados, tipoConversao, callback, asyncState);
        }
        
        private object[] OnEndConverterMetadados(System.IAsyncResult result) {
            string retVal = this.EndConverterMetadados(result);
            return new object[] {
                    retVal};
        }
        
        private void OnConverterMetadadosCompleted(object state) {
            if ((this.ConverterMetadadosCompleted != null)) {
                System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs)(state));
                this.ConverterMetadadosCompleted(this, new ConverterMetadadosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConverterMetadadosAsync(string documentoMetadados, string tipoConversao) {
            this.ConverterMetadadosAsync(documentoMetadados, tipoConversao, null);
        }
        
        public void ConverterMetadadosAsync(string documentoMetadados, string tipoConversao, object userState) {
            if ((this.onBeginConverterMetadadosDelegate == null)) {
                this.onBeginConverterMetadadosDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate(this.OnBeginConverterMetadados);
            }
            if ((this.onEndConverterMetadadosDelegate == null)) {
                this.onEndConverterMetadadosDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate(this.OnEndConverterMetadados);
            }
            if ((this.onConverterMetadadosCompletedDelegate == null)) {
                this.onConverterMetadadosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConverterMetadadosCompleted);
            }
            base.InvokeAsync(this.onBeginConverterMetadadosDelegate, new object[] {
                        documentoMetadados,
                        tipoConversao}, this.onEndConverterMetadadosDelegate, this.onConverterMetadadosCompletedDelegate, userState);
        }
        
        public bool VerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro) {
            return base.Channel.VerificarExistenciaFicheiroPublicadoMesmoIdentificador(nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador(nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndVerificarExistenciaFicheiroPublicadoMesmoIdentificador(System.IAsyncResult result) {
            return base.Channel.EndVerificarExistenciaFicheiroPublicadoMesmoIdentificador(result);
        }
        
        private System.IAsyncResult OnBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nomeEntidade = ((string)(inValues[0]));
            string nomeFicheiroMetadados = ((string)(inValues[1]));
            string identificadorFicheiro = ((string)(inValues[2]));
            return this.BeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador(nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro, callback, asyncState);
        }
        
        private object[] OnEndVerificarExistenciaFicheiroPublicadoMesmoIdentificador(System.IAsyncResult result) {
            bool retVal = this.EndVerificarExistenciaFicheiroPublicadoMesmoIdentificador(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompleted(object state) {
            if ((this.VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompleted != null)) {
                System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs)(state));
                this.VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompleted(this, new VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerificarExistenciaFicheiroPublicadoMesmoIdentificadorAsync(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro) {
            this.VerificarExistenciaFicheiroPublicadoMesmoIdentificadorAsync(nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro, null);
        }
        
        public void VerificarExistenciaFicheiroPublicadoMesmoIdentificadorAsync(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro, object userState) {
            if ((this.onBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate == null)) {
                this.onBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate(this.OnBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificador);
            }
            if ((this.onEndVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate == null)) {
                this.onEndVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate(this.OnEndVerificarExistenciaFicheiroPublicadoMesmoIdentificador);
            }
            if ((this.onVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedDelegate == null)) {
                this.onVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompleted);
            }
            base.InvokeAsync(this.onBeginVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate, new object[] {
                        nomeEntidade,
                        nomeFicheiroMetadados,
                        identificadorFicheiro}, this.onEndVerificarExistenciaFicheiroPublicadoMesmoIdentificadorDelegate, this.onVerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedDelegate, userState);
        }

        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] ObtemMetadadosKeyword(string palavraChave) {
            return base.Channel.ObtemMetadadosKeyword(palavraChave);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObtemMetadadosKeyword(string palavraChave, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtemMetadadosKeyword(palavraChave, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] EndObtemMetadadosKeyword(System.IAsyncResult result) {
            return base.Channel.EndObtemMetadadosKeyword(result);
        }
        
        private System.IAsyncResult OnBeginObtemMetadadosKeyword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string palavraChave = ((string)(inValues[0]));
            return this.BeginObtemMetadadosKeyword(palavraChave, callback, asyncState);
        }
        
        private object[] OnEndObtemMetadadosKeyword(System.IAsyncResult result) {
            Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] retVal = this.EndObtemMetadadosKeyword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtemMetadadosKeywordCompleted(object state) {
            if ((this.ObtemMetadadosKeywordCompleted != null)) {
                System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtemMetadadosKeywordCompleted(this, new ObtemMetadadosKeywordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ObtemMetadadosKeywordAsync(string palavraChave) {
            this.ObtemMetadadosKeywordAsync(palavraChave, null);
        }
        
        public void ObtemMetadadosKeywordAsync(string palavraChave, object userState) {
            if ((this.onBeginObtemMetadadosKeywordDelegate == null)) {
                this.onBeginObtemMetadadosKeywordDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate(this.OnBeginObtemMetadadosKeyword);
            }
            if ((this.onEndObtemMetadadosKeywordDelegate == null)) {
                this.onEndObtemMetadadosKeywordDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate(this.OnEndObtemMetadadosKeyword);
            }
            if ((this.onObtemMetadadosKeywordCompletedDelegate == null)) {
                this.onObtemMetadadosKeywordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtemMetadadosKeywordCompleted);
            }
            base.InvokeAsync(this.onBeginObtemMetadadosKeywordDelegate, new object[] {
                        palavraChave}, this.onEndObtemMetadadosKeywordDelegate, this.onObtemMetadadosKeywordCompletedDelegate, userState);
        }

        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] ObtemMetadadosSemKeyword() {
            return base.Channel.ObtemMetadadosSemKeyword();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObtemMetadadosSemKeyword(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtemMetadadosSemKeyword(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] EndObtemMetadadosSemKeyword(System.IAsyncResult result) {
            return base.Channel.EndObtemMetadadosSemKeyword(result);
        }
        
        private System.IAsyncResult OnBeginObtemMetadadosSemKeyword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginObtemMetadadosSemKeyword(callback, asyncState);
        }
        
        private object[] OnEndObtemMetadadosSemKeyword(System.IAsyncResult result) {
            Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] retVal = this.EndObtemMetadadosSemKeyword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtemMetadadosSemKeywordCompleted(object state) {
            if ((this.ObtemMetadadosSemKeywordCompleted != null)) {
                System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtemMetadadosSemKeywordCompleted(this, new ObtemMetadadosSemKeywordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ObtemMetadadosSemKeywordAsync() {
            this.ObtemMetadadosSemKeywordAsync(null);
        }
        
        public void ObtemMetadadosSemKeywordAsync(object userState) {
            if ((this.onBeginObtemMetadadosSemKeywordDelegate == null)) {
                this.onBeginObtemMetadadosSemKeywordDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.BeginOperationDelegate(this.OnBeginObtemMetadadosSemKeyword);
            }
            if ((this.onEndObtemMetadadosSemKeywordDelegate == null)) {
                this.onEndObtemMetadadosSemKeywordDelegate = new System.ServiceModel.ClientBase<Selvalia.GeMA.MetadataConversionProxyService.IMetadataConversionProxyService>.EndOperationDelegate(this.OnEndObtemMetadadosSemKeyword);
            }
            if ((this.onObtemMetadadosSemKeywordCompletedDelegate == null)) {
                this.onObtemMetadadosSemKeywordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtemMetadadosSemKeywordCompleted);
            }
            base.InvokeAsync(this.onBeginObtemMetadadosSemKeywordDelegate, null, this.onEndObtemMetadadosSemKeywordDelegate, this.onObtemMetadadosSemKeywordCompletedDelegate, userState);
        }
    }
    
    public partial class ConverterMetadadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ConverterMetadadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerificarExistenciaFicheiroPublicadoMesmoIdentificadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class ObtemMetadadosKeywordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ObtemMetadadosKeywordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[])(this.results[0]));
            }
        }
    }
    
    public partial class ObtemMetadadosSemKeywordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ObtemMetadadosSemKeywordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService.MetadataAttributes[])(this.results[0]));
            }
        }
    }
}
