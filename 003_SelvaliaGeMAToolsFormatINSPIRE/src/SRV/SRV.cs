/*
 * Classes for reading and writing service metadata in the srv namespace with XmlSerializer. Each
 * *_Type class holds the content of one element. Each *_PropertyType class wraps one such object
 * as its single child element and adds optional uuidref and nilReason attributes, the same wrapper
 * pattern as the GCO and GMD types referenced here. Public properties with no attribute marker
 * become child elements named after the property, in the srv namespace unless a marker says
 * otherwise. A null property writes no element. Operations, operation metadata and parameters nest
 * through these wrappers, so service descriptions can recurse to any depth.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.SRV {
    /// <summary>
    /// Wraps one code list value. When DCPList is null, only the nilReason attribute is written,
    /// and only if it is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class DCPList_PropertyType {
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CodeListValue_Type DCPList
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// XmlRoot lets this type be read or written as a document root named SV_CoupledResource, and
    /// IsNullable=false means a null root is never written as xsi:nil. Members inherited from
    /// AbstractObject_Type are written before the ones declared here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_CoupledResource", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_CoupledResource_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType operationName
        {
            get;
            set;
        }
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType identifier
        {
            get;
            set;
        }

		/// <summary>
		/// Unlike its sibling properties, this element is qualified with the gco namespace. Readers
		/// must therefore match gco:ScopedName, not srv:ScopedName.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.isotc211.org/2005/gco")]
		public Selvalia.GeMA.Tools.Format.INSPIRE.GML.CodeType ScopedName
		{
			get;
			set;
		}
	}
    
    /// <summary>
    /// uuidref and nilReason become attributes of the wrapper element itself, not of the inner
    /// SV_CoupledResource element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_CoupledResource_PropertyType {
        public SV_CoupledResource_Type SV_CoupledResource
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_Interface", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_Interface_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type {
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.TypeName_PropertyType typeName
        {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElement flattens the array: each item is written as a repeated theSV_Port sibling
        /// with no enclosing array element. A null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("theSV_Port")]
        public SV_Port_PropertyType[] theSV_Port
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a single wrapper, so only one operation element is held here.
        /// SV_OperationChain_Type keeps an array instead.
        /// </summary>
        public SV_Operation_PropertyType operation
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Carries the same uuidref and nilReason attribute pair as the other wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Interface_PropertyType {
        public SV_Interface_Type SV_Interface
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Differs from SV_OperationChain_Type only in the item type of operation, which here is
    /// SV_OperationMetadata_PropertyType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_OperationChainMetadata", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_OperationChainMetadata_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type
	{
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType name
        {
            get;
            set;
        }
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType description
        {
            get;
            set;
        }
        
        /// <summary>
        /// Written as repeated operation siblings, one per array item, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("operation")]
        public SV_OperationMetadata_PropertyType[] operation
        {
            get;
            set;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_OperationChainMetadata_PropertyType {
        public SV_OperationChainMetadata_Type SV_OperationChainMetadata
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Chain of plain operations. Each item is an SV_Operation_PropertyType rather than operation
    /// metadata.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_OperationChain", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_OperationChain_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type
	{
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType name
        {
            get;
            set;
        }
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType description
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("operation")]
        public SV_Operation_PropertyType[] operation
        {
            get;
            set;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_OperationChain_PropertyType {
        public SV_OperationChain_Type SV_OperationChain
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The list members are ObservableCollection, which raises CollectionChanged when items are
    /// added or removed. With XmlElement, each item is flattened into repeated siblings named DCP,
    /// parameters, connectPoint or dependsOn.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_OperationMetadata", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_OperationMetadata_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type
	{
        [System.Xml.Serialization.XmlElementAttribute("operationName")]
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType operationName
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DCP")]
        public System.Collections.ObjectModel.ObservableCollection<DCPList_PropertyType> DCP
        {
            get;
            set;
        }
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType operationDescription
        {
            get;
            set;
        }
        
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType invocationName
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parameters")]
        public System.Collections.ObjectModel.ObservableCollection<SV_Parameter_PropertyType> parameters
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("connectPoint")]
        public System.Collections.ObjectModel.ObservableCollection<Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_OnlineResource_PropertyType> connectPoint
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each dependsOn item can hold another full SV_OperationMetadata_Type, so the object graph
        /// must stay a tree. XmlSerializer rejects circular references when writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dependsOn")]
        public System.Collections.ObjectModel.ObservableCollection<SV_OperationMetadata_PropertyType> dependsOn
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same wrapper shape as the others, but with explicit backing fields. It has no
    /// DebuggerStepThrough, so the debugger steps into these accessors. Its nilReason is qualified
    /// with the gco namespace and is written as gco:nilReason.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_OperationMetadata_PropertyType {
        
        private SV_OperationMetadata_Type sV_OperationMetadataField;
        
        private string uuidrefField;
        
        private string nilReasonField;
        
        public SV_OperationMetadata_Type SV_OperationMetadata {
            get {
                return this.sV_OperationMetadataField;
            }
            set {
                this.sV_OperationMetadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref {
            get {
                return this.uuidrefField;
            }
            set {
                this.uuidrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
        public string nilReason {
            get {
                return this.nilReasonField;
            }
            set {
                this.nilReasonField = value;
            }
        }
    }
    
    /// <summary>
    /// The operation name uses MemberName_PropertyType rather than a character string. dependsOn
    /// repeats as sibling elements, and only one parameter is held.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    [System.Xml.Serialization.XmlRootAttribute("SV_Operation", Namespace="http://www.isotc211.org/2005/srv", IsNullable=false)]
    public class SV_Operation_Type : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.AbstractObject_Type
	{
        public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.MemberName_PropertyType operationName
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dependsOn")]
        public SV_Operation_PropertyType[] dependsOn
        {
            get;
            set;
        }
        
        public SV_Parameter_PropertyType parameter
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Wraps an enum, which is a value type and cannot be null. XmlSerializer writes
    /// SV_OperationModel only when SV_OperationModelSpecified is true, and sets that flag when it
    /// reads the element. A new instance therefore writes no element, even though the value
    /// defaults to object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_OperationModel_PropertyType {
        public SV_OperationModel_Type SV_OperationModel
        {
            get;
            set;
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SV_OperationModelSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Operation_PropertyType {
        public SV_Operation_Type SV_Operation
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Follows the same Specified pattern: unless SV_ParameterDirectionSpecified is true, the
    /// direction is not written, even though it defaults to in.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_ParameterDirection_PropertyType {
        public SV_ParameterDirection_Type SV_ParameterDirection
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SV_ParameterDirectionSpecified
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nilReason
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Wraps the parameters held by SV_Operation_Type.parameter and
    /// SV_OperationMetadata_Type.parameters.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
    public class SV_Parameter_PropertyType {
        public SV_Parameter_Type SV_Parameter
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuidref
        {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Like SV_OperationMetadata_PropertyType, this writes nilReason in the gco namespace. It has
	/// no uuidref attribute.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
	public class SV_CouplingType_PropertyType
	{
		public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CodeListValue_Type SV_CouplingType
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
		public string nilReason
		{
			get;
			set;
		}
	}

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
	public enum SV_OperationModel_Type
	{
		@object,
		message,
	}

	/// <summary>
	/// in and out are escaped keywords and are written as in and out. inout maps to the text in/out
	/// through XmlEnum. Any other text makes deserialization fail.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/srv")]
	public enum SV_ParameterDirection_Type
	{
		@in,
		@out,
		[System.Xml.Serialization.XmlEnumAttribute("in/out")]
		inout,
	}
}
