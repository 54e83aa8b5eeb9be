/*
 * XML-serializable classes for the gco namespace of the INSPIRE metadata model, used with
 * XmlSerializer. Most classes wrap one value element together with an optional nilReason
 * attribute, so a parent element can carry either a value or a reason why it is absent.
 * AbstractObject_Type is the shared base with id and uuid attributes, and its XmlInclude list lets
 * the serializer accept derived GMD, GCO and SRV types wherever the base type is declared.
 * Value-typed members follow the XmlSerializer XxxSpecified pattern, so callers must set the
 * matching Specified flag to true for Boolean, DateTime or Real to be written. Some wrappers keep
 * a typed and a text form of the same value (Decimal, DateTime, Date), and two classes raise
 * PropertyChanged for data binding.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GCO
{
	/// <summary>
	/// <para>Defines the abstract base type for all classes in this model.</para>
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDS_Aggregate_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_Element_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_Completeness_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_LogicalConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_PositionalAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_ThematicAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_TemporalAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractDQ_Result_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractMD_Identification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractMD_ContentInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractMD_SpatialRepresentation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractRS_ReferenceSystem_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.AbstractEX_GeographicExtent_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Citation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Series_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_OnlineResource_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Address_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Telephone_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Contact_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_ResponsibleParty_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.CI_Date_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_Scope_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_DataQuality_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_CompletenessCommission_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_CompletenessOmission_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_ConceptualConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_DomainConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_FormatConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_TopologicalConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_AbsoluteExternalPositionalAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_GriddedDataPositionalAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_RelativeInternalPositionalAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_ThematicClassificationCorrectness_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_NonQuantitativeAttributeAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_QuantitativeAttributeAccuracy_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_AccuracyOfATimeMeasurement_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_TemporalConsistency_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_TemporalValidity_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_QuantitativeResult_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DQ_ConformanceResult_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_DataSet_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_Initiative_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_Series_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_ProductionSeries_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_Sensor_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_Platform_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_OtherAggregate_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_StereoMate_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.DS_Association_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_Extent_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_VerticalExtent_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_GeographicDescription_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_GeographicBoundingBox_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_BoundingPolygon_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_TemporalExtent_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_SpatialTemporalExtent_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.LI_Lineage_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.LI_Source_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.LI_ProcessStep_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Metadata_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_RepresentativeFraction_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_AggregateInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Usage_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Keywords_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_BrowseGraphic_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_ServiceIdentification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_DataIdentification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_MaintenanceInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Distribution_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Format_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Distributor_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_StandardOrderProcess_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_DigitalTransferOptions_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Medium_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Constraints_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_SecurityConstraints_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_LegalConstraints_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_PortrayalCatalogueReference_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_ApplicationSchemaInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_CoverageDescription_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_ImageDescription_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_FeatureCatalogueDescription_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_MetadataExtensionInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_ExtendedElementInformation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_GeometricObjects_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Dimension_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_VectorSpatialRepresentation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_GridSpatialRepresentation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Georectified_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Georeferenceable_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_ReferenceSystem_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_RangeDimension_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Band_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.MD_Identifier_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GCO.MemberName_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GCO.MultiplicityRange_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GCO.Multiplicity_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.PT_Locale_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.PT_FreeText_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.RS_Identifier_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_Parameter_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_OperationMetadata_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_CoupledResource_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_ServiceIdentification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_OperationChainMetadata_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_OperationChain_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_PortSpecification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_Operation_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_Interface_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_Port_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_Service_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_ServiceSpecification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_ServiceType_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_PlatformNeutralServiceSpecification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.SRV.SV_PlatformSpecificServiceSpecification_Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.TypeName_Type))]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public abstract class AbstractObject_Type
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
		public string id { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="string")]
		public string uuid { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Binary_PropertyType
	{
		/// <remarks/>
		public Selvalia.GeMA.Tools.Format.INSPIRE.GCO.Binary_Type Binary { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	[System.Xml.Serialization.XmlRootAttribute("Binary", Namespace="http://www.isotc211.org/2005/gco", IsNullable=false)]
	public class Binary_Type
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
		public string src { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Boolean_PropertyType
	{
		/// <remarks/>
		public bool Boolean { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BooleanSpecified { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GMD.PT_FreeText_PropertyType))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class CharacterString_PropertyType : System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing store for CharacterString, so the setter can raise PropertyChanged after every
		/// assignment.
		/// </summary>
		private string characterStringField;

		/// <remarks/>
		public string CharacterString
		{
			// Returns the stored text unchanged; null when no CharacterString element was read or
			// assigned.
			get
			{
				return this.characterStringField;
			}
			// Every assignment raises a notification, including one that stores the same text
			// again.
			set
			{
				// The store happens before the notification, so handlers that read CharacterString
				// see the new text.
				this.characterStringField = value; NotifyPropertyChanged("CharacterString");
			}
		}
		/// <summary>
		/// Raised only by the CharacterString setter; assigning nilReason raises nothing.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Shared notifier that passes the property name through to subscribers.
		/// </summary>
		void NotifyPropertyChanged(string info)
		{
			// With no subscribers the event field is null, and this check skips the call instead
			// of throwing NullReferenceException.
			if (PropertyChanged != null)
			{
				// The sender is this wrapper, so one handler can tell several wrappers apart.
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	[System.Xml.Serialization.XmlRootAttribute("CI_RoleCode", Namespace="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	public class CodeListValue_Type : System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing store for the codeListValue attribute; it can be filled either directly or from
		/// Value while still empty.
		/// </summary>
		private string codeListValueField;
        
        /// <summary>
        /// Backing store for the element's text content, which the codeListValue setter also
        /// overwrites.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
		public string codeList { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
		public string codeSpace { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
		public string codeListValue {
			// Returns whatever was assigned last through codeListValue, or the first non-empty
			// text assigned through Value while the attribute was still empty.
			get {
				return this.codeListValueField;
			}
			// Assigning the attribute also replaces the text, so afterwards both hold the same
			// string.
			set {
                // Text is written first and the attribute second, and the notification is raised
                // only after both are set.
                this.valueField = value;
				// This is the only place this class raises PropertyChanged.
				this.codeListValueField = value; NotifyPropertyChanged("codeListValue");
			}
		}
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			// Returns the text content, which may differ from codeListValue after the sequence
			// described at the setter below.
			get {
				return this.valueField;
			}
			// Example: assigning codeListValue "a" and then Value "b" leaves codeListValue "a" and
			// Value "b"; assigning Value "b" first fills both with "b".
			set {
				// The attribute is copied from the text only while it is null or empty, so text
				// never overwrites an attribute that is already set.
				if ((this.codeListValueField == null)
						|| (this.codeListValueField == string.Empty))
				{
					// This fill does not raise PropertyChanged, so bound listeners are not told
					// that codeListValue changed here.
					this.codeListValueField = value;
				}
                // The text itself is always replaced, whichever branch ran above.
                this.valueField = value; 
			}
		}
        
        /// <summary>
        /// Optional nested free-text wrapper; it stays null unless assigned, and XmlSerializer
        /// omits null reference members on output.
        /// </summary>
        public CharacterString_PropertyType supplementalInformation { get; set; }
        /// <summary>
        /// Subscribers hear only about codeListValue changes, never about Value or the other
        /// attributes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Private helper that passes the property name through to subscribers.
		/// </summary>
		void NotifyPropertyChanged(string info)
		{
			// Skips raising the event when there are no subscribers, since the event field is then
			// null.
			if (PropertyChanged != null)
			{
				// The property name passed in is placed in the event arguments unchanged.
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
    }
    }
    
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class DateTime_PropertyType
	{
		
		/// <remarks/>
		public System.DateTime DateTime { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DateTimeString
		{
			// Formats the typed DateTime even when DateTimeSpecified is false, so an untouched
			// instance yields the text of DateTime.MinValue.
			get {
				// The literal T separates date and time; no fractional seconds or time zone are
				// written, so those parts are lost in the string form.
				return DateTime.ToString("yyyy-MM-ddTHH:mm:ss");
			}
			// Accepts only the two exact layouts listed below, parsed with invariant culture
			// rules.
			set {
				// Receives the parsed value; it is only used when parsing succeeds.
				System.DateTime dateTime;

				// A date-only string such as year-month-day parses to midnight of that day; any
				// other layout, or null, makes TryParseExact return false.
				if (System.DateTime.TryParseExact(
					value, 
					new string[] { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd" }, 
					System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat, 
					System.Globalization.DateTimeStyles.None, 
					out dateTime))
				{
					// On failure the previous DateTime is kept without any error, and this setter
					// never changes DateTimeSpecified.
					DateTime = dateTime;
				}
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeSpecified { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Date_PropertyType
	{
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Date", typeof(string), IsNullable=true)]
		[System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(System.DateTime))]
		public object Date { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Date_String
		{
			// Read-only view that gives the text form only when Date currently holds a string.
			get
			{
				// Returns null when Date is null or holds a boxed DateTime.
				return Date as string;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.DateTime Date_DateTime
		{
			// Gives a DateTime for either content kind by going through text: a boxed DateTime is
			// turned into a string and parsed back, and a string is parsed directly.
			get
			{
				// Parse uses current culture rules, so the string must be readable in that
				// culture.
				try
				{
					// Date.ToString() throws NullReferenceException when Date is null; that
					// exception is caught below along with parse errors.
					return System.DateTime.Parse(Date.ToString());
				}
				catch
				{
					// Any failure, including a null or unparsable Date, yields the current local
					// time rather than an exception.
					return System.DateTime.Now;
				}
			}
			// Storing a DateTime boxes it into Date, so the serializer picks the DateTime element
			// name from the mapping on Date.
			set
			{
				// This replaces any string held before, after which Date_String returns null.
				this.Date = value;
			}
		}
		
		/// <remarks/>
		public System.DateTime DateTime
		{
			// Typed read of Date with no fallback, unlike Date_DateTime.
			get
			{
				// The unboxing cast throws InvalidCastException when Date holds a string and
				// NullReferenceException when Date is null.
				return ((System.DateTime)(this.Date));
			}
	}
	
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Decimal_PropertyType
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Decimal 
		{ 
			// Computed on each read from DecimalAsString, which is the member that actually
			// serializes as the Decimal element.
			get {
				// Receives the parsed number when TryParse succeeds.
				decimal decimalValue;
	 
				// Float style allows a sign, a decimal point and an exponent, read with invariant
				// rules, so "1.5" parses whatever the current culture is; a null string makes
				// TryParse return false.
				if (!decimal.TryParse(
    				this.DecimalAsString, 
    				System.Globalization.NumberStyles.Float, 
    				System.Globalization.CultureInfo.InvariantCulture.NumberFormat, 
    				out decimalValue))
				{
					// decimal.MinValue serves as the value returned for a missing or unreadable
					// string.
					decimalValue = decimal.MinValue;

					// DecimalAsString is left as it is, so reading Decimal never changes what a
					// later serialization writes.
				}
				
				// The returned number keeps the scale found in the text, so "1.50" reads back as
				// 1.50m.
				return decimalValue;
			} 
			// Rewrites DecimalAsString with at least two fractional digits and never fewer than
			// the value's own scale, and leaves DecimalSpecified unchanged.
			set {
				// The scale is the count of digits after the decimal point stored in the decimal
				// itself, including trailing zeros: 1.5m has 1 and 1.500m has 3.
				int decimalPlaces = Decimal_PropertyType.GetDecimalPlaces(value);
				
				// Example: scale 1 or 0 gives "0.00", so 1.5m writes "1.50" and 2m writes "2.00";
				// scale 5 gives "0.00000", so 3.14159m writes "3.14159" without rounding.
				string stringFormat = string.Format(
					"0.00{0}", 
					(decimalPlaces > 2) ? new string('0', (decimalPlaces - 2)) : string.Empty);
				
				// Invariant formatting always uses a dot as the decimal separator, so the text
				// stays readable by the invariant parse in the getter above.
				this.DecimalAsString = value.ToString(
					stringFormat, 
					System.Globalization.CultureInfo.InvariantCulture.NumberFormat); 
			} 
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Decimal")]
		public string DecimalAsString { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalSpecified { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }



		/// <summary>
		/// Reads the scale straight from the decimal's internal representation instead of
		/// inspecting its text.
		/// </summary>
		private static int GetDecimalPlaces(decimal value)
		{
			// decimal.GetBits returns four ints, and the fourth holds the scale (0 to 28) in bits
			// 16 to 23; the shift and the 0xff mask extract that byte.
			return ((decimal.GetBits(value)[3]) >> 16) & 0xff;
		}
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Distance_PropertyType
	{
		
		/// <remarks/>
		public Selvalia.GeMA.Tools.Format.INSPIRE.GML.LengthType Distance { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class GenericName_PropertyType
	{
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("LocalName", Namespace="http://www.isotc211.org/2005/gco")]
		public Selvalia.GeMA.Tools.Format.INSPIRE.GML.CodeType AbstractGenericName { get; set; }

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Integer_PropertyType
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Integer", DataType="integer")]
		public string Integer { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Measure_PropertyType
	{
		/// <remarks/>
		public Selvalia.GeMA.Tools.Format.INSPIRE.GML.MeasureType Measure { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class MemberName_PropertyType
	{
		
		/// <remarks/>
		public MemberName_Type MemberName { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string uuidref { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	[System.Xml.Serialization.XmlRootAttribute("MemberName", Namespace="http://www.isotc211.org/2005/gco", IsNullable=false)]
	public class MemberName_Type : AbstractObject_Type
	{
		
		/// <remarks/>
		public CharacterString_PropertyType aName { get; set; }
		
		/// <remarks/>
		public TypeName_PropertyType attributeType { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class MultiplicityRange_PropertyType
	{
		
		/// <remarks/>
		public MultiplicityRange_Type MultiplicityRange { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string uuidref { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nilReason { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	[System.Xml.Serialization.XmlRootAttribute("MultiplicityRange", Namespace="http://www.isotc211.org/2005/gco", IsNullable=false)]
	public class MultiplicityRange_Type : AbstractObject_Type
	{
		
		/// <remarks/>
		public Integer_PropertyType lower { get; set; }
		
		/// <remarks/>
		public UnlimitedInteger_PropertyType upper { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Multiplicity_Type : AbstractObject_Type
	{
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class ObjectReference_PropertyType
	{
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Real_PropertyType
	{
		/// <remarks/>
		public double Real { get; set; }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RealSpecified { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class Record_PropertyType
	{
		/// <remarks/>
		public object Record { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class RecordType_PropertyType
	{
		/// <remarks/>
		public RecordType_Type RecordType { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	[System.Xml.Serialization.XmlRootAttribute("RecordType", Namespace="http://www.isotc211.org/2005/gco", IsNullable=false)]
	public class RecordType_Type
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class TypeName_PropertyType
	{
		/// <summary>
		/// gco:TypeName_Type has one class, GMD.TypeName_Type, which AbstractObject_Type also includes.
		/// </summary>
		public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.TypeName_Type TypeName { get; set; }
	}
	
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
	public class UnlimitedInteger_PropertyType
	{
	}
	}
