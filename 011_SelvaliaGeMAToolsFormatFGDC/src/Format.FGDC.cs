/*
 * Maps metadata XML elements onto plain classes so System.Xml.Serialization.XmlSerializer can read
 * a document into an object tree and write it back. Each class mirrors one element: child elements
 * become properties typed by other classes here, text content lands in a Value or Text property,
 * and a Sync attribute, where present, is a plain string. Data moves only through the serializer
 * and through callers' property access. The classes hold no logic and check no values: dates,
 * times, coordinates and altitudes all stay text, so the string a document holds is the string
 * that is written back. Repeated children are arrays or a list, and two places hold a choice
 * between element types through object-typed properties.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    [System.Xml.Serialization.XmlRoot("abstract", Namespace="", IsNullable=false)]
    public class abstractType {
        
        /// <summary>
        /// Backing store for the Sync attribute; it stays null when the element has no Sync
        /// attribute, and a null value makes the serializer leave the attribute out when writing.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// With no name given, XmlAttribute uses the property name, so the attribute is spelled
        /// exactly Sync; XML names are case-sensitive, so a sync or SYNC attribute in a document is
        /// not read into this property.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                // The setter stores the value as given, with no trimming or format check.
                this.syncField = value;
            }
        }
        
        /// <summary>
        /// XmlText on a string array collects each run of character data inside the element as a
        /// separate entry, for example text split by a comment or by a child element this class
        /// does not map. On writing, the entries are emitted back to back with no separator, so
        /// {"Line one", " and two"} comes out as "Line one and two"; readers who want the whole
        /// text must join the entries themselves.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                // The getter hands back the stored array itself, so changing one of its entries
                // changes this object and what it later serializes.
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the element's text as one string with no attributes; the date is not parsed here, so
    /// its format is whatever the document holds and any checking is left to callers.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("begdate", Namespace="", IsNullable=false)]
    public class begdateType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as begdateType: the time is kept as raw text, so no time-zone or format handling
    /// happens in this class.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("begtime", Namespace="", IsNullable=false)]
    public class begtimeType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups any number of Enclosure children with one Thumbnail child. These element names start
    /// with capitals (Binary, Enclosure, Thumbnail), unlike most elements in this namespace, and
    /// since XML matching is case-sensitive a lowercase &lt;enclosure&gt; would not be read into
    /// this property.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Binary", Namespace="", IsNullable=false)]
    public class BinaryType {
        
        private EnclosureType[] enclosureField;
        
        private ThumbnailType thumbnailField;
        
        /// <summary>
        /// XmlElement on an array flattens it: each entry is written as its own &lt;Enclosure&gt;
        /// sibling directly inside Binary, with no wrapping list element, and reading gathers every
        /// such sibling in document order. A null array writes no Enclosure element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Enclosure")]
        public EnclosureType[] Enclosure {
            get {
                return this.enclosureField;
            }
            set {
                this.enclosureField = value;
            }
        }
        
        /// <summary>
        /// With no attribute, the element name is taken from the property name, Thumbnail; a null
        /// value is left out when writing.
        /// </summary>
        public ThumbnailType Thumbnail {
            get {
                return this.thumbnailField;
            }
            set {
                this.thumbnailField = value;
            }
        }
    }
    
    /// <summary>
    /// Four edge values, each in its own wrapper class so the value can carry a Sync attribute. The
    /// edges are text rather than numbers: nothing here parses them or compares one edge with
    /// another, so a bound such as "abc" still loads and is written back unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("bounding", Namespace="", IsNullable=false)]
    public class boundingType {
        
        /// <summary>
        /// The serializer writes child elements following the property order below: westbc, eastbc,
        /// northbc, southbc.
        /// </summary>
        private westbcType westbcField;
        
        private eastbcType eastbcField;
        
        private northbcType northbcField;
        
        private southbcType southbcField;
        
        /// <summary>
        /// The property name doubles as the element name, so renaming it to .NET casing would turn
        /// the XML into &lt;Westbc&gt; and stop existing documents from matching.
        /// </summary>
        public westbcType westbc {
            get {
                return this.westbcField;
            }
            set {
                this.westbcField = value;
            }
        }
        
        public eastbcType eastbc {
            get {
                return this.eastbcField;
            }
            set {
                this.eastbcField = value;
            }
        }
        
        public northbcType northbc {
            get {
                return this.northbcField;
            }
            set {
                this.northbcField = value;
            }
        }
        
        public southbcType southbc {
            get {
                return this.southbcField;
            }
            set {
                this.southbcField = value;
            }
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text layout as abstractType: a Sync attribute and the content as
    /// separate text runs, never parsed as a date.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("caldate", Namespace="", IsNullable=false)]
    public class caldateType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Thin wrapper whose only child is citeinfo; a citation element without a citeinfo child
    /// deserializes with citeinfo left null, so callers must check before reaching into it.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("citation", Namespace="", IsNullable=false)]
    public class citationType {
        
        private citeinfoType citeinfoField;
        
        public citeinfoType citeinfo {
            get {
                return this.citeinfoField;
            }
            set {
                this.citeinfoField = value;
            }
        }
    }
    
    /// <summary>
    /// Collects the parts of one citation. origin and onlink are arrays because those elements may
    /// repeat; every other child maps to a single object and is left null when absent.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("citeinfo", Namespace="", IsNullable=false)]
    public class citeinfoType {
        
        /// <summary>
        /// Entries keep the document order of the origin elements they were read from.
        /// </summary>
        private originType[] originField;
        
        private pubdateType pubdateField;
        
        private pubtimeType pubtimeField;
        
        private titleType titleField;
        
        private editionType editionField;
        
        private ftnameType ftnameField;
        
        private geoformType geoformField;
        
        private serinfoType serinfoField;
        
        private pubinfoType pubinfoField;
        
        private othercitType othercitField;
        
        private onlinkType[] onlinkField;
        
        private lworkcitType lworkcitField;
        
        /// <summary>
        /// Each entry is written as a separate &lt;origin&gt; sibling with no wrapper element,
        /// ahead of pubdate in the property order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("origin")]
        public originType[] origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <summary>
        /// pubdate and pubtime are separate elements and separate objects, so a date and a time are
        /// never combined into one value here.
        /// </summary>
        public pubdateType pubdate {
            get {
                return this.pubdateField;
            }
            set {
                this.pubdateField = value;
            }
        }
        
        public pubtimeType pubtime {
            get {
                return this.pubtimeField;
            }
            set {
                this.pubtimeField = value;
            }
        }
        
        public titleType title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public editionType edition {
            get {
                return this.editionField;
            }
            set {
                this.editionField = value;
            }
        }
        
        public ftnameType ftname {
            get {
                return this.ftnameField;
            }
            set {
                this.ftnameField = value;
            }
        }
        
        public geoformType geoform {
            get {
                return this.geoformField;
            }
            set {
                this.geoformField = value;
            }
        }
        
        public serinfoType serinfo {
            get {
                return this.serinfoField;
            }
            set {
                this.serinfoField = value;
            }
        }
        
        public pubinfoType pubinfo {
            get {
                return this.pubinfoField;
            }
            set {
                this.pubinfoField = value;
            }
        }
        
        public othercitType othercit {
            get {
                return this.othercitField;
            }
            set {
                this.othercitField = value;
            }
        }
        
        /// <summary>
        /// Repeated &lt;onlink&gt; siblings, flattened like origin; the link text is kept in
        /// onlinkType and is not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("onlink")]
        public onlinkType[] onlink {
            get {
                return this.onlinkField;
            }
            set {
                this.onlinkField = value;
            }
        }
        
        public lworkcitType lworkcit {
            get {
                return this.lworkcitField;
            }
            set {
                this.lworkcitField = value;
            }
        }
    }
    
    /// <summary>
    /// CreaDate is capitalized, like the Binary group, and differs from the lowercase elements
    /// elsewhere; the text is stored as written, with no date parsing.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("CreaDate", Namespace="", IsNullable=false)]
    public class CreaDateType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the time as one unparsed string with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("CreaTime", Namespace="", IsNullable=false)]
    public class CreaTimeType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs, the same shape as abstractType; the serializer still treats
    /// them as unrelated types, so an object of one cannot stand in for the other.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("current", Namespace="", IsNullable=false)]
    public class currentType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Element carrying an EsriPropertyType attribute, an OriginalFileName attribute and free text.
    /// Unlike the string Sync attributes elsewhere, EsriPropertyType is an enum value.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Data", Namespace="", IsNullable=false)]
    public class DataType {
        
        /// <summary>
        /// Being a value type with no companion Specified flag or default-value marker, this
        /// attribute is written on every Data element, including one built in code that never set
        /// it. The serializer writes an enum member name rather than a number. When reading, a
        /// missing attribute leaves the field at its default value.
        /// </summary>
        private DataTypeEsriPropertyType esriPropertyTypeField;
        
        private string originalFileNameField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public DataTypeEsriPropertyType EsriPropertyType {
            get {
                return this.esriPropertyTypeField;
            }
            set {
                this.esriPropertyTypeField = value;
            }
        }
        
        /// <summary>
        /// Plain string attribute; null omits it when writing, and its text is not checked as a
        /// file name or path.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string OriginalFileName {
            get {
                return this.originalFileNameField;
            }
            set {
                this.originalFileNameField = value;
            }
        }
        
        /// <summary>
        /// The content is collected as text runs like the other Text arrays; nothing here decodes
        /// or interprets it, so any encoding of that text is left to callers.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Single-string text content, used as the Description child of Enclosure.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Description", Namespace="", IsNullable=false)]
    public class DescriptionType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups abstract, purpose, repeated langdata and supplinf children. langdata is a List rather
    /// than an array, so callers can Add entries after loading without rebuilding an array; the
    /// field starts null on objects built in code.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("descript", Namespace="", IsNullable=false)]
    public class descriptType {
        
        private abstractType abstractField;
        
        private purposeType purposeField;
        
        private System.Collections.Generic.List<langdataType> langdataField;
        
        private supplinfType supplinfField;
        
        /// <summary>
        /// The @ lets the C# keyword abstract serve as an identifier without becoming part of the
        /// name, so the serializer reads and writes &lt;abstract&gt;.
        /// </summary>
        public abstractType @abstract {
            get {
                return this.abstractField;
            }
            set {
                this.abstractField = value;
            }
        }
        
        public purposeType purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on a List works as on an array: each item becomes its own &lt;langdata&gt;
        /// sibling with no wrapper, written in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("langdata")]
        public System.Collections.Generic.List<langdataType> langdata {
            get {
                return this.langdataField;
            }
            set {
                this.langdataField = value;
            }
        }
        
        public supplinfType supplinf {
            get {
                return this.supplinfField;
            }
            set {
                this.supplinfField = value;
            }
        }
    }
    
    /// <summary>
    /// Edition text held as one string, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("edition", Namespace="", IsNullable=false)]
    public class editionType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One enclosure holds a Description child and a Data child, written in that order; either may
    /// be null, in which case it is left out.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Enclosure", Namespace="", IsNullable=false)]
    public class EnclosureType {
        
        private DescriptionType descriptionField;
        
        private DataType dataField;
        
        public DescriptionType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public DataType Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <summary>
    /// End counterpart of begdateType; nothing here compares the two, so an end date before the
    /// start date is stored without complaint.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("enddate", Namespace="", IsNullable=false)]
    public class enddateType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// End counterpart of begtimeType, kept as one unparsed string.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("endtime", Namespace="", IsNullable=false)]
    public class endtimeType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the leftbc group, this class keeps its text as a single string, so callers get the
    /// whole value without joining array entries.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("westbc", Namespace="", IsNullable=false)]
    public class westbcType {
        
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as westbcType: an optional Sync attribute and single-string text.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("eastbc", Namespace="", IsNullable=false)]
    public class eastbcType {
        
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as westbcType; the value is text, so any numeric checks belong to callers.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("northbc", Namespace="", IsNullable=false)]
    public class northbcType {
        
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Last of the four edge types used by boundingType, with the same Sync-plus-single-string
    /// layout.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("southbc", Namespace="", IsNullable=false)]
    public class southbcType {
        
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Four bounds named leftbc, rightbc, topbc and bottombc. Their wrapper classes hold text as
    /// string arrays, unlike the single-string westbc group in boundingType, so code copying values
    /// between the two must join the arrays first.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("lboundng", Namespace="", IsNullable=false)]
    public class lboundngType {
        
        private leftbcType leftbcField;
        
        private rightbcType rightbcField;
        
        private topbcType topbcField;
        
        private bottombcType bottombcField;
        
        public leftbcType leftbc {
            get {
                return this.leftbcField;
            }
            set {
                this.leftbcField = value;
            }
        }
        
        public rightbcType rightbc {
            get {
                return this.rightbcField;
            }
            set {
                this.rightbcField = value;
            }
        }
        
        public topbcType topbc {
            get {
                return this.topbcField;
            }
            set {
                this.topbcField = value;
            }
        }
        
        public bottombcType bottombc {
            get {
                return this.bottombcField;
            }
            set {
                this.bottombcField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs; a value read as {"12", ".5"} is written back as "12.5"
    /// because the runs are emitted with no separator.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("leftbc", Namespace="", IsNullable=false)]
    public class leftbcType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as leftbcType: Sync attribute and text held as separate runs.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("rightbc", Namespace="", IsNullable=false)]
    public class rightbcType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as leftbcType; no numeric parsing happens here.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("topbc", Namespace="", IsNullable=false)]
    public class topbcType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as leftbcType; nothing links these four bounds or checks them against each
    /// other.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("bottombc", Namespace="", IsNullable=false)]
    public class bottombcType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs; nothing here checks that minalti is at or below maxalti.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("minalti", Namespace="", IsNullable=false)]
    public class minaltiType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as minaltiType, kept as text with no parsing.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("maxalti", Namespace="", IsNullable=false)]
    public class maxaltiType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Single text value with no Sync attribute; it is stored apart from the altitude values and
    /// not tied to them here.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("altunits", Namespace="", IsNullable=false)]
    public class altunitsType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One dsgpolyo child followed by any number of dsgpolyx children, each holding its own mixed
    /// sequence of ring elements.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("dsgpoly", Namespace="", IsNullable=false)]
    public class dsgpolyType {
        
        private dsgpolyoType dsgpolyoField;
        
        private dsgpolyxType[] dsgpolyxField;
        
        public dsgpolyoType dsgpolyo {
            get {
                return this.dsgpolyoField;
            }
            set {
                this.dsgpolyoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("dsgpolyx")]
        public dsgpolyxType[] dsgpolyx {
            get {
                return this.dsgpolyxField;
            }
            set {
                this.dsgpolyxField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a mixed sequence of gring and grngpoin children in one object array.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("dsgpolyo", Namespace="", IsNullable=false)]
    public class dsgpolyoType {
        
        private object[] itemsField;
        
        /// <summary>
        /// The two XmlElement attributes make Items a choice: reading maps each &lt;gring&gt; to
        /// gringType and each &lt;grngpoin&gt; to grngpoinType, keeping document order even when
        /// the two kinds are interleaved, and writing picks each element name from the entry's
        /// runtime type. For example {gringType, grngpoinType, grngpoinType} writes one
        /// &lt;gring&gt; then two &lt;grngpoin&gt;. An entry of any other type cannot be written
        /// and makes serialization fail, so callers must test each entry's type before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElement("gring", typeof(gringType))]
        [System.Xml.Serialization.XmlElement("grngpoin", typeof(grngpoinType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// Its contents are kept as one unparsed string; nothing here splits them into separate values.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gring", Namespace="", IsNullable=false)]
    public class gringType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one gringlat element and one gringlon element, each as its own string-valued class;
    /// either is null when absent.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("grngpoin", Namespace="", IsNullable=false)]
    public class grngpoinType {
        
        private gringlatType gringlatField;
        
        private gringlonType gringlonField;
        
        public gringlatType gringlat {
            get {
                return this.gringlatField;
            }
            set {
                this.gringlatField = value;
            }
        }
        
        public gringlonType gringlon {
            get {
                return this.gringlonField;
            }
            set {
                this.gringlonField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string with no attributes and no numeric parsing.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gringlat", Namespace="", IsNullable=false)]
    public class gringlatType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string, paired with gringlatType only through grngpoinType.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gringlon", Namespace="", IsNullable=false)]
    public class gringlonType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same choice as dsgpolyo: gring and grngpoin entries in document order, mapped by runtime
    /// type when written.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("dsgpolyx", Namespace="", IsNullable=false)]
    public class dsgpolyxType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElement("gring", typeof(gringType))]
        [System.Xml.Serialization.XmlElement("grngpoin", typeof(grngpoinType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// framect is held as text alongside a repeated framenam array; nothing here keeps the two in
    /// step with each other.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("eframes", Namespace="", IsNullable=false)]
    public class eframesType {
        
        private framectType framectField;
        
        private framenamType[] framenamField;
        
        public framectType framect {
            get {
                return this.framectField;
            }
            set {
                this.framectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("framenam")]
        public framenamType[] framenam {
            get {
                return this.framenamField;
            }
            set {
                this.framenamField = value;
            }
        }
    }
    
    /// <summary>
    /// Text content only; it is not parsed as a number.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("framect", Namespace="", IsNullable=false)]
    public class framectType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One name per element; several appear as separate entries in eframesType.framenam.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("framenam", Namespace="", IsNullable=false)]
    public class framenamType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Four keyword groups, each repeatable and each flattened into siblings; when writing, all
    /// theme elements come first, then place, stratum and temporal, following the property order.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("keywords", Namespace="", IsNullable=false)]
    public class keywordsType {
        
        private themeType[] themeField;
        
        private placeType[] placeField;
        
        private stratumType[] stratumField;
        
        private temporalType[] temporalField;
        
        [System.Xml.Serialization.XmlElement("theme")]
        public themeType[] theme {
            get {
                return this.themeField;
            }
            set {
                this.themeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("place")]
        public placeType[] place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("stratum")]
        public stratumType[] stratum {
            get {
                return this.stratumField;
            }
            set {
                this.stratumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("temporal")]
        public temporalType[] temporal {
            get {
                return this.temporalField;
            }
            set {
                this.temporalField = value;
            }
        }
    }
    
    /// <summary>
    /// One themekt child plus any number of themekey entries.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("theme", Namespace="", IsNullable=false)]
    public class themeType {
        
        private themektType themektField;
        
        private themekeyType[] themekeyField;
        
        public themektType themekt {
            get {
                return this.themektField;
            }
            set {
                this.themektField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("themekey")]
        public themekeyType[] themekey {
            get {
                return this.themekeyField;
            }
            set {
                this.themekeyField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike placekt, stratkt and tempkt, this type keeps a Sync attribute and stores its text as
    /// separate runs.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("themekt", Namespace="", IsNullable=false)]
    public class themektType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs, one keyword per element; several keywords appear as separate
    /// entries in themeType.themekey.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("themekey", Namespace="", IsNullable=false)]
    public class themekeyType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// One placekt child plus any number of placekey entries.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("place", Namespace="", IsNullable=false)]
    public class placeType {
        
        private placektType placektField;
        
        private placekeyType[] placekeyField;
        
        public placektType placekt {
            get {
                return this.placektField;
            }
            set {
                this.placektField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("placekey")]
        public placekeyType[] placekey {
            get {
                return this.placekeyField;
            }
            set {
                this.placekeyField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no Sync attribute, so a Sync attribute on &lt;placekt&gt; in a document is ignored when
    /// reading and lost when the object is written back.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("placekt", Namespace="", IsNullable=false)]
    public class placektType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string per keyword element, with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("placekey", Namespace="", IsNullable=false)]
    public class placekeyType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One stratkt child plus any number of stratkey entries, with the same shape as placeType.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("stratum", Namespace="", IsNullable=false)]
    public class stratumType {
        
        private stratktType stratktField;
        
        private stratkeyType[] stratkeyField;
        
        public stratktType stratkt {
            get {
                return this.stratktField;
            }
            set {
                this.stratktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("stratkey")]
        public stratkeyType[] stratkey {
            get {
                return this.stratkeyField;
            }
            set {
                this.stratkeyField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string with no Sync attribute, like placektType.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("stratkt", Namespace="", IsNullable=false)]
    public class stratktType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string per keyword element.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("stratkey", Namespace="", IsNullable=false)]
    public class stratkeyType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// One tempkt child plus any number of tempkey entries.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("temporal", Namespace="", IsNullable=false)]
    public class temporalType {
        
        private tempktType tempktField;
        
        private tempkeyType[] tempkeyField;
        
        public tempktType tempkt {
            get {
                return this.tempktField;
            }
            set {
                this.tempktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("tempkey")]
        public tempkeyType[] tempkey {
            get {
                return this.tempkeyField;
            }
            set {
                this.tempkeyField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string with no Sync attribute.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("tempkt", Namespace="", IsNullable=false)]
    public class tempktType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Single string per keyword element; the value is not parsed as a date or time.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("tempkey", Namespace="", IsNullable=false)]
    public class tempkeyType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs, so long text split by comments or unmapped children comes
    /// back as several entries.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("accconst", Namespace="", IsNullable=false)]
    public class accconstType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same attribute as accconstType but the text is one string rather than an array, so code
    /// treating the two alike must handle both shapes.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("useconst", Namespace="", IsNullable=false)]
    public class useconstType {
        
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Thin wrapper whose only child is cntinfo; that child is null when absent from the document.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("ptcontac", Namespace="", IsNullable=false)]
    public class ptcontacType {
        
        private cntinfoType cntinfoField;
        
        public cntinfoType cntinfo {
            get {
                return this.cntinfoField;
            }
            set {
                this.cntinfoField = value;
            }
        }
    }
    
    /// <summary>
    /// Contact details: a choice between cntorgp and cntperp, then a single cntpos, repeated
    /// cntaddr, cntvoice, cnttdd, cntfax and cntemail entries, and single hours and cntinst
    /// children.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntinfo", Namespace="", IsNullable=false)]
    public class cntinfoType {
        
        /// <summary>
        /// Holds either a cntorgpType or a cntperpType object, or null when neither element was
        /// present.
        /// </summary>
        private object itemField;
        
        private cntposType cntposField;
        
        private cntaddrType[] cntaddrField;
        
        private cntvoiceType[] cntvoiceField;
        
        private cnttddType[] cnttddField;
        
        private cntfaxType[] cntfaxField;
        
        private cntemailType[] cntemailField;
        
        private hoursType hoursField;
        
        private cntinstType cntinstField;
        
        /// <summary>
        /// Reading a &lt;cntorgp&gt; stores a cntorgpType here and a &lt;cntperp&gt; stores a
        /// cntperpType; when writing, the runtime type picks the element name. The property holds
        /// one object, so a document with both elements cannot keep both, and assigning any other
        /// type makes writing fail.
        /// </summary>
        [System.Xml.Serialization.XmlElement("cntorgp", typeof(cntorgpType))]
        [System.Xml.Serialization.XmlElement("cntperp", typeof(cntperpType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public cntposType cntpos {
            get {
                return this.cntposField;
            }
            set {
                this.cntposField = value;
            }
        }
        
        /// <summary>
        /// Each address becomes its own &lt;cntaddr&gt; sibling, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("cntaddr")]
        public cntaddrType[] cntaddr {
            get {
                return this.cntaddrField;
            }
            set {
                this.cntaddrField = value;
            }
        }
        
        /// <summary>
        /// Repeated &lt;cntvoice&gt; siblings, kept in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElement("cntvoice")]
        public cntvoiceType[] cntvoice {
            get {
                return this.cntvoiceField;
            }
            set {
                this.cntvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("cnttdd")]
        public cnttddType[] cnttdd {
            get {
                return this.cnttddField;
            }
            set {
                this.cnttddField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("cntfax")]
        public cntfaxType[] cntfax {
            get {
                return this.cntfaxField;
            }
            set {
                this.cntfaxField = value;
            }
        }
        
        /// <summary>
        /// Repeated &lt;cntemail&gt; siblings; the addresses are kept as given, with no format
        /// check.
        /// </summary>
        [System.Xml.Serialization.XmlElement("cntemail")]
        public cntemailType[] cntemail {
            get {
                return this.cntemailField;
            }
            set {
                this.cntemailField = value;
            }
        }
        
        public hoursType hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        public cntinstType cntinst {
            get {
                return this.cntinstField;
            }
            set {
                this.cntinstField = value;
            }
        }
    }
    
    /// <summary>
    /// cntorg comes before cntper here, the reverse of cntperpType, which lists cntper first; that
    /// property order is the order in which the two children are written.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntorgp", Namespace="", IsNullable=false)]
    public class cntorgpType {
        
        private cntorgType cntorgField;
        
        private cntperType cntperField;
        
        public cntorgType cntorg {
            get {
                return this.cntorgField;
            }
            set {
                this.cntorgField = value;
            }
        }
        
        public cntperType cntper {
            get {
                return this.cntperField;
            }
            set {
                this.cntperField = value;
            }
        }
    }
    
    /// <summary>
    /// Sync attribute plus text runs, used by both cntorgpType and cntperpType.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntorg", Namespace="", IsNullable=false)]
    public class cntorgType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same layout as cntorgType: Sync attribute and text runs.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntper", Namespace="", IsNullable=false)]
    public class cntperType {
        
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Same two children as cntorgpType, in the opposite order, so cntper is written first.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntperp", Namespace="", IsNullable=false)]
    public class cntperpType {
        
        private cntperType cntperField;
        
        private cntorgType cntorgField;
        
        public cntperType cntper {
            get {
                return this.cntperField;
            }
            set {
                this.cntperField = value;
            }
        }
        
        public cntorgType cntorg {
            get {
                return this.cntorgField;
            }
            set {
                this.cntorgField = value;
            }
        }
    }
    
    /// <summary>
    /// Single text value with no attributes, stored as given.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("cntpos", Namespace="", IsNullable=false)]
    public class cntposType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
