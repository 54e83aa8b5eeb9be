// As the service reference generates them: the request and response messages of CSWSoap (unwrapped message
// contracts whose single body member is a data contract named after the operation) and the completed-event
// arguments of CSWSoapClient's asynchronous calls.
namespace Selvalia.GeMA.Tools.Search.CSW_SOAP {
    
    
    /// <summary>
    /// With IsWrapped false, no operation wrapper element is added, so the element named on Body is
    /// itself the first child of the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCapabilitiesRequest {
        
        /// <summary>
        /// The element's name and namespace come from Name and Namespace here, not from the field
        /// name. Renaming the field leaves the message unchanged, while editing Name changes what
        /// the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCapabilities", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetCapabilitiesRequestBody Body;
    }
    
    /// <summary>
    /// With no data members, this is sent as an empty GetCapabilities element: the request takes no
    /// parameters.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetCapabilitiesRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCapabilitiesResponse {
        
        /// <summary>
        /// The reply is read from a GetCapabilitiesResponse element in this namespace placed
        /// directly in the SOAP body; an element with another name is not matched to Body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCapabilitiesResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetCapabilitiesResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetCapabilitiesResponseBody {
        
        /// <summary>
        /// No Name is set, so the XML element is called GetCapabilitiesResult after the field.
        /// EmitDefaultValue false leaves the element out when the field is null, and a reply
        /// without the element leaves the field null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCapabilitiesResult;
    }
    
    /// <summary>
    /// Callers should check Error and Cancelled from the base class before reading Result, since
    /// Result throws in either case.
    /// </summary>
    public class GetCapabilitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The call's outputs as handed in by the client; only index 0, the return value, is read.
        /// </summary>
        private object[] results;
        
        public GetCapabilitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws InvalidOperationException if the call was cancelled, or
                // TargetInvocationException with Error as its inner exception if the call failed,
                // so results[0] is reached only after success.
                base.RaiseExceptionIfNecessary();
                // A null result passes through the cast; any value other than a string would throw
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecordByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecordById", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecordByIdRequestBody Body;
    }
    
    /// <summary>
    /// No members either, so GetRecordById is sent as an empty element and nothing in this contract
    /// carries a record identifier.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecordByIdRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecordByIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecordByIdResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecordByIdResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecordByIdResponseBody {
        
        /// <summary>
        /// Same naming and null rule as GetCapabilitiesResult: the element is GetRecordByIdResult,
        /// and it is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRecordByIdResult;
    }
    
    public class GetRecordByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRecordByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Same guard as the other Result properties: it throws on error or cancellation
                // before touching results.
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecordsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecords", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecordsRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecordsRequestBody {
        
        /// <summary>
        /// The whole request content is one string element named conteudoPedido. A string is
        /// serialized as escaped text, so any XML placed here travels as characters, with angle
        /// brackets turned into entities, not as child elements, and the serializer does not check
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string conteudoPedido;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecordsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecordsResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecordsResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecordsResponseBody {
        
        /// <summary>
        /// Also a string: any XML the service returns here arrives as text that the caller has to
        /// parse itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRecordsResult;
    }
    
    public class GetRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on failure or cancellation before results is read.
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecords_ExternoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecords_Externo", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecords_ExternoRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecords_ExternoRequestBody {
        
        /// <summary>
        /// Order fixes the sequence on the wire: uri is written first and xmlPesquisa second. The
        /// serializer expects that sequence when reading, so swapping the Order values changes the
        /// message format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uri;
        
        /// <summary>
        /// Being a string, the search XML is sent as escaped text. A null value is left out of the
        /// message because EmitDefaultValue is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string xmlPesquisa;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRecords_ExternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecords_ExternoResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public GetRecords_ExternoResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class GetRecords_ExternoResponseBody {
        
        /// <summary>
        /// Text result; the element is omitted when the field is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRecords_ExternoResult;
    }
    
    public class GetRecords_ExternoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRecords_ExternoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Same guard: error or cancellation throws before results[0] is cast to string.
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFicheiroRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFicheiro", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public UploadFicheiroRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class UploadFicheiroRequestBody {
        
        /// <summary>
        /// EmitDefaultValue false separates null from empty: a null name leaves the
        /// nomeBibliotecaDocumentos element out, while an empty string is not the default value and
        /// is sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string nomeBibliotecaDocumentos;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string nomeFicheiro;
        
        /// <summary>
        /// Third in Order, after nomeBibliotecaDocumentos and nomeFicheiro. The file's XML goes as
        /// escaped text inside this one element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string conteudoFicheiroXML;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFicheiroResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadFicheiroResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public UploadFicheiroResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class UploadFicheiroResponseBody {
        
        /// <summary>
        /// Text result, omitted from the XML when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UploadFicheiroResult;
    }
    
    public class UploadFicheiroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UploadFicheiroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws first if the upload call failed or was cancelled.
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Obtem_CatalogosMetadadosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Obtem_CatalogosMetadados", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public Obtem_CatalogosMetadadosRequestBody Body;
    }
    
    /// <summary>
    /// Empty body: the Obtem_CatalogosMetadados element is sent with no content.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class Obtem_CatalogosMetadadosRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Obtem_CatalogosMetadadosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Obtem_CatalogosMetadadosResponse", Namespace="http://www.opengis.net/cat/csw/2.0.2/requests", Order=0)]
        public Obtem_CatalogosMetadadosResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.opengis.net/cat/csw/2.0.2/requests")]
    public class Obtem_CatalogosMetadadosResponseBody {
        
        /// <summary>
        /// The only result here that is not a string. Its element name is the field name, and it is
        /// omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString Obtem_CatalogosMetadadosResult;
    }
    
    public class Obtem_CatalogosMetadadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public Obtem_CatalogosMetadadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ArrayOfString Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The cast is to ArrayOfString, so a string or any other value in results[0]
                // throws InvalidCastException; null passes through.
                return ((ArrayOfString)(this.results[0]));
            }
        }
    }
}
