/*
 * Holds the client proxy and the data contract for the metadata conversion service.
 * MetadataConversionProxyServiceClient derives from ClientBase, which owns a channel typed to
 * IMetadataConversionProxyService. Each operation passes its arguments straight to that channel
 * and returns the reply unchanged, so faults and communication errors reach the caller. The
 * parameterless constructor builds the endpoint from the appSettings value; if that key is absent,
 * EndpointAddress receives null and throws. MetadataAttributes is the record the keyword queries
 * return, and it raises PropertyChanged so WPF bindings refresh.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Selvalia.GeMA.Tools.EdMInA.MetadataConversionProxyService
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these one-line forwarding members instead
    /// of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MetadataConversionProxyServiceClient : System.ServiceModel.ClientBase<IMetadataConversionProxyService>, IMetadataConversionProxyService
    {
        /// <summary>
        /// Binding from ServicoWeb; the address comes from the appSettings key MetadataConversionProxyServiceUrl.
        /// </summary>
        public MetadataConversionProxyServiceClient()
            :
                base(global::Selvalia.GeMA.Tools.Generic.ServicoWeb.ObtemBinding_HttpBasico("MetadataConversionProxyService"),
                     new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["MetadataConversionProxyServiceUrl"]))
        {
        }

        /// <summary>
        /// Takes both the binding and the address from the endpoint element with this name in the
        /// application configuration.
        /// </summary>
        public MetadataConversionProxyServiceClient(string endpointConfigurationName)
            :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Uses the named endpoint configuration, but remoteAddress replaces the configured
        /// address; the string must parse as a URI.
        /// </summary>
        public MetadataConversionProxyServiceClient(string endpointConfigurationName, string remoteAddress)
            :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Same as the previous overload, but the address is already built, so no string parsing
        /// takes place.
        /// </summary>
        public MetadataConversionProxyServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Skips configuration entirely, and the parameterless constructor takes this route with
        /// the ServicoWeb binding.
        /// </summary>
        public MetadataConversionProxyServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase creates and opens the channel the first time Channel is read, so this first
        /// call can also fail on connection setup.
        /// </summary>
        public string ConverterMetadados(string documentoMetadados, string tipoConversao)
        {
            return base.Channel.ConverterMetadados(documentoMetadados, tipoConversao);
        }

        /// <summary>
        /// Returns the service's answer unchanged; the client adds no local check.
        /// </summary>
        public bool VerificarExistenciaFicheiroPublicadoMesmoIdentificador(string nomeEntidade, string nomeFicheiroMetadados, string identificadorFicheiro)
        {
            return base.Channel.VerificarExistenciaFicheiroPublicadoMesmoIdentificador(nomeEntidade, nomeFicheiroMetadados, identificadorFicheiro);
        }

        /// <summary>
        /// The returned list is rebuilt from the reply, so changing its items never reaches the
        /// service.
        /// </summary>
        public System.Collections.Generic.List<MetadataAttributes> ObtemMetadadosKeyword(string palavraChave)
        {
            return base.Channel.ObtemMetadadosKeyword(palavraChave);
        }

        /// <summary>
        /// Same forwarding as the keyword query, with no filter argument.
        /// </summary>
        public System.Collections.Generic.List<MetadataAttributes> ObtemMetadadosSemKeyword()
        {
            return base.Channel.ObtemMetadadosSemKeyword();
        }
    }

    /// <summary>
    /// The DataContract Name and Namespace must equal the service's type; if they differ, the
    /// serializer does not recognise the incoming elements as this type's members.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "MetadataAttributes", Namespace = "http://schemas.datacontract.org/2004/07/Selvalia.GeMA.WebServices.MetadataConve" +
        "rsionProxy")]
    [global::System.SerializableAttribute()]
    public class MetadataAttributes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// NonSerialized keeps extension data out of binary serialisation, which the Serializable
        /// attribute enables.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets binary deserialisation succeed when a stream lacks this field,
        /// leaving it null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileIdentifierField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Metadata_FilenameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResourceTitleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMA_Entity_NameField;

        /// <summary>
        /// ExtensionData stores elements from the service that this class does not declare, so they
        /// survive a round trip; Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileIdentifier
        {
            get
            {
                return this.FileIdentifierField;
            }
            set
            {
                // Comparison is by reference, so setting "abc" twice as the same string instance
                // raises nothing, while an equal but separate instance still raises
                // PropertyChanged.
                if ((object.ReferenceEquals(this.FileIdentifierField, value) != true))
                {
                    this.FileIdentifierField = value;
                    this.RaisePropertyChanged("FileIdentifier");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Metadata_Filename
        {
            get
            {
                return this.Metadata_FilenameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Metadata_FilenameField, value) != true))
                {
                    this.Metadata_FilenameField = value;
                    this.RaisePropertyChanged("Metadata_Filename");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceTitle
        {
            get
            {
                return this.ResourceTitleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResourceTitleField, value) != true))
                {
                    this.ResourceTitleField = value;
                    this.RaisePropertyChanged("ResourceTitle");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SMA_Entity_Name
        {
            get
            {
                return this.SMA_Entity_NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SMA_Entity_NameField, value) != true))
                {
                    this.SMA_Entity_NameField = value;
                    this.RaisePropertyChanged("SMA_Entity_Name");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copying the handler into a local first means an unsubscribe on another thread between
        /// the null check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
