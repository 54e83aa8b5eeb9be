namespace Selvalia.GeMA.Tools.Format.INSPIRE.SRV
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    /// <summary>
    /// Define a parameter of an operation as refer of ISO/CDIS 19119.3
    /// [UML:Class]SV_Parameter_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_Parameter", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_Parameter_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        
        /// <summary>
        ///The name of a parameter or output of an operation 
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.MemberName_Type name {
            get;
            set;
        }
        
        /// <summary>
        ///Whether an operation parameter is in, out, or in/out 
        /// </summary>
        public SV_ParameterDirection_PropertyType direction {
            get;
            set;
        }
        
        /// <summary>
        ///A description of a parameter or output of an operation 
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType description {
            get;
            set;
        }
        
        /// <summary>
        ///Whether an operation parameter is mandatory or optional 
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType optionality {
            // optionality is free text here, while repeatability below uses the Boolean wrapper.
            get;
            set;
        }
        
        /// <summary>
        ///Whether an operation parameter is repeatable 
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.Boolean_PropertyType repeatability {
            get;
            set;
        }
        
        /// <summary>
        ///The fully qualified name of the Type, in "module.name" form 
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.TypeName_PropertyType valueType {
            // The name is expected in "module.name" form. Nothing in this class checks that
            // format.
            get;
            set;
        }
    }
    
    /// <summary>
    /// Value of service specification needs to be object instead of characterstring as required by SPEC
    /// [UML:Class]SV_PlatformNeutralServiceSpecification_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_PlatformNeutralServiceSpecification_PropertyType {
        
        /// <summary>
        /// Holds the inline object. The uuidref and nilReason attributes below let the property
        /// instead point to an object defined elsewhere or say why the value is absent.
        /// </summary>
        public SV_PlatformNeutralServiceSpecification_Type SV_PlatformNeutralServiceSpecification {
            get;
            set;
        }
        
        /// <summary>
        /// A null string is left out of the XML rather than written as an empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A platform-neutral interoperable service specification. ch17.3.1 
    /// [UML:Class]SV_PlatformNeutralServiceSpecification_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_PlatformNeutralServiceSpecification", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SV_PlatformSpecificServiceSpecification_Type))]
    public class SV_PlatformNeutralServiceSpecification_Type : SV_ServiceSpecification_Type {
        
        /// <summary>
        /// Uses SV_ServiceType_PropertyType, whose target class has no members of its own beyond
        /// AbstractObject_Type.
        /// </summary>
        public SV_ServiceType_PropertyType serviceType {
            get;
            set;
        }

        /// <summary>
        /// Declared with the platform-specific wrapper. That class derives from this one, so a
        /// neutral specification can nest a specific one that again inherits serviceType and
        /// implSpec.
        /// </summary>
        public SV_PlatformSpecificServiceSpecification_PropertyType implSpec {
            get;
            set;
        }
    }
    
    /// <summary>
    /// 
    /// [UML:Class]SV_PlatformSpecificServiceSpecification_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_PlatformSpecificServiceSpecification_PropertyType {
        
        /// <summary>
        /// The platform-specific specification derives from the neutral one. It can also appear
        /// wherever the neutral or base specification type is declared, written with xsi:type.
        /// </summary>
        public SV_PlatformSpecificServiceSpecification_Type SV_PlatformSpecificServiceSpecification {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A platform-specific interoperable service specification. ch17.3.2 
    /// [UML:Class]SV_PlatformSpecificServiceSpecification_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_PlatformSpecificServiceSpecification", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_PlatformSpecificServiceSpecification_Type : SV_PlatformNeutralServiceSpecification_Type {
        
        /// <summary>
        /// Description of Protocol 
        /// </summary>
        public DCPList_PropertyType DCP {
            // A single DCP element. The port specification uses the same DCPList wrapper for
            // binding.
            get;
            set;
        }
        
        /// <summary>
        ///A reference to a service that implements this service specification 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("implementation")]
        public SV_Service_PropertyType[] implementation {
            get;
            set;
        }
    }
    
    /// <summary>
    /// 
    /// [UML:Class]SV_PortSpecification_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_PortSpecification_PropertyType {
        
        /// <summary>
        /// Same wrapper pattern as the other property types: the inline SV_PortSpecification, or a
        /// uuidref, or a nilReason.
        /// </summary>
        public SV_PortSpecification_Type SV_PortSpecification {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// What is the format of a port?
    /// [UML:Class]SV_PortSpecification_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_PortSpecification", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_PortSpecification_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        
        /// <summary>
        /// Where is the port accessible?
        /// </summary>
        public DCPList_PropertyType binding {
            get;
            set;
        }
        
        /// <summary>
        /// Where is the port?
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.URL_PropertyType address {
            get;
            set;
        }
    }
    
    /// <summary>
    /// 
    /// [UML:Class]SV_Port_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Port_PropertyType {
        
        public SV_Port_Type SV_Port {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Sockect on the machine the server is running: protocols, location references, IDL bytestream etc.)
    /// [UML:Class]SV_Port_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_Port", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_Port_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        
        /// <summary>
        ///Interface of the port  
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("theSV_Interface")]
        public SV_Interface_PropertyType[] theSV_Interface {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Describes a service implementation. It stores UDDI and other service specific information
    /// [UML:Class]SV_ServiceIdentification_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_ServiceIdentification_PropertyType {
        
        /// <summary>
        /// Wraps the identification class, which is the only class here that raises
        /// PropertyChanged.
        /// </summary>
        public SV_ServiceIdentification_Type SV_ServiceIdentification {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A specific service implementation (webservice).. ch17.3.7 
    /// [UML:Class]SV_ServiceIdentification_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SV_ServiceIdentification", Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_ServiceIdentification", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_ServiceIdentification_Type: Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractMD_Identification_Type, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Backing field so the extent setter can raise PropertyChanged. No constructor creates a
        /// collection, so extent and the other collection properties stay null until assigned or
        /// read from XML.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_Extent_PropertyType> extentField;
    
        /// <summary>
        ///A service operation which is a list of similar operations 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("serviceType", Namespace="http://www.isotc211.org/2005/srv")]
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.GenericName_PropertyType serviceType {
            get;
            set;
        }
        
        /// <summary>
        ///Version of service 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("serviceTypeVersion")]
        public System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType> serviceTypeVersion {
            get;
            set;
        }

        /// <summary>
        /// Requirements for access to service
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_StandardOrderProcess_PropertyType accessProperties {
            get;
            set;
        }
    
        /// <summary>
        /// Access and use constraints to service
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Constraints_PropertyType restrictions {
            get;
            set;
        }
        
        /// <summary>
        /// Each keyword is written as its own repeated keywords element with no wrapper. A null or
        /// empty collection writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("keywords")]
        public System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Keywords_PropertyType> keywords {
            get;
            set;
        }
        
        /// <summary>
        ///Area and time period that the service is capable of supporting. 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("extent")]
        public System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_Extent_PropertyType> extent {
            get {
                return this.extentField;
            }
            // Only assigning a whole collection, including null, raises PropertyChanged. There is
            // no equality check, so assigning the same instance again still notifies. Adding or
            // removing items raises the collection's own CollectionChanged, not this event.
            set {
                this.extentField = value;
                // Raised after the field is stored, so handlers that read extent see the new
                // collection. The string must match the property name, or bound listeners will not
                // refresh.
                this.NotifyPropertyChanged("extent");
            }
        }

        /// <summary>
        /// non-Mandatory references to data or or other service that this service works on. eg WCS needs a WFS to work off.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("coupledResource")]
        public System.Collections.ObjectModel.ObservableCollection<SV_CoupledResource_PropertyType> coupledResource {
            get;
            set;
        }
        
        /// <summary>
        ///loose or tight 
        /// </summary>
        public SV_CouplingType_PropertyType couplingType {
            get;
            set;
        }
        
        /// <summary>
        ///List of operations supported by the service 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("containsOperations")]
        public System.Collections.ObjectModel.ObservableCollection<SV_OperationMetadata_PropertyType> containsOperations {
            get;
            set;
        }

        /// <summary>
        ///Mandatory references to data that this service works on. eg WFS needs a data source.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("operatesOn")]
        public System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_DataIdentification_PropertyType> operatesOn {
            get;
            set;
        }

        /// <summary>
        /// Raised only from the extent setter. Replacing any other collection or property on this
        /// class notifies no one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no handler is attached. The argument is passed on unchanged as the
        /// changed property's name.
        /// </summary>
        private void NotifyPropertyChanged(string info) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }

    /// <summary>
    /// A single specification for a platform specific service spec, eg WFS, WSDL etc
    /// [UML:Class]SV_ServiceSpecification_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_ServiceSpecification_PropertyType {
        
        /// <summary>
        /// Declared as the base specification type. An assigned subclass is written with an
        /// xsi:type attribute, and read back only because the base class lists both subclasses with
        /// XmlInclude.
        /// </summary>
        public SV_ServiceSpecification_Type SV_ServiceSpecification {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Service Specification incl name, menu of operations etc.
    /// [UML:Class]SV_ServiceSpecification_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_ServiceSpecification", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SV_PlatformNeutralServiceSpecification_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SV_PlatformSpecificServiceSpecification_Type))]
    public class SV_ServiceSpecification_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType name {
            get;
            set;
        }

        /// <summary>
        ///Menu of operations 
        /// </summary>
        public SV_OperationModel_PropertyType opModel {
            get;
            set;
        }

        /// <summary>
        /// typeSpec refers back to a neutral specification. Because the neutral class derives from
        /// this one, specification graphs can nest; XmlSerializer writes nested objects in full and
        /// does not detect shared or cyclic references.
        /// </summary>
        public Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_PlatformNeutralServiceSpecification_PropertyType typeSpec {
            get;
            set;
        }
        
        /// <summary>
        ///Interface of the service (bundle of operations specific to one functional behaviour) 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("theSV_Interface")]
        public SV_Interface_PropertyType[] theSV_Interface {
            get;
            set;
        }
    }

    /// <summary>
    /// 
    /// [UML:Class]SV_ServiceType_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_ServiceType_PropertyType {
        
        /// <summary>
        /// Wrapper for SV_ServiceType_Type. A present but empty SV_ServiceType element carries only
        /// what AbstractObject_Type defines.
        /// </summary>
        public SV_ServiceType_Type SV_ServiceType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    /// <summary>
    /// (idl) or network protocol (CORBA/DCOM, WebService, JINI) 
    /// [UML:Class]SV_ServiceType_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_ServiceType", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_ServiceType_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
    }
    
    /// <summary>
    /// 
    /// [UML:Class]SV_Service_PropertyType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Service_PropertyType {
        
        /// <summary>
        /// Wrapper used by the implementation array of the platform-specific specification. Each
        /// entry may inline the service, reference it by uuidref, or give a nilReason.
        /// </summary>
        public SV_Service_Type SV_Service {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason {
            get;
            set;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Service_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
    }
}
