/*
 * Mirrors a nested XML element tree rooted at horizsys as plain classes that XmlSerializer reads
 * and writes with no custom code. Each class matches one element name, and its reference
 * properties become child elements written in declaration order. Sync attributes and Text or Value
 * content hold the leaf data. Properties typed object or object[] carry a choice: on write the
 * runtime type picks the element name, and on read the element name picks the type. Data flows
 * from horizsysType through cordsysn and the geograph, local or planar choice, then under planar
 * through grid-system and projection types down to the leaves.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRoot("horizsys", Namespace="", IsNullable=false)]
    public partial class horizsysType {
        
        /// <summary>
        /// Child element cordsysn. It is null after reading when the element is absent, and it is
        /// left out of the output when null.
        /// </summary>
        private cordsysnType cordsysnField;
        
        /// <summary>
        /// Backing store for Items. Every entry must be a geographType, localType or planarType,
        /// because an object of an unlisted type makes serialization throw.
        /// </summary>
        private object[] itemsField;
        
        private geodeticType geodeticField;
        
        public cordsysnType cordsysn {
            get {
                return this.cordsysnField;
            }
            set {
                this.cordsysnField = value;
            }
        }
        
        /// <summary>
        /// Each XmlElement pairs an element name with a type. A horizsys holding geograph then
        /// planar reads into a two-entry array of geographType then planarType, in document order,
        /// and the same mapping names the elements on write. The array has no wrapper, so its
        /// entries sit directly under horizsys.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("geograph", typeof(geographType))]
        [System.Xml.Serialization.XmlElementAttribute("local", typeof(localType))]
        [System.Xml.Serialization.XmlElementAttribute("planar", typeof(planarType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Written after every Items entry, because declaration order sets element order on write.
        /// </summary>
        public geodeticType geodetic {
            get {
                return this.geodeticField;
            }
            set {
                this.geodeticField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("cordsysn", Namespace="", IsNullable=false)]
    public partial class cordsysnType {
        
        /// <summary>
        /// Groups one geogcsn child with any number of projcsn children, in that order.
        /// </summary>
        private geogcsnType geogcsnField;
        
        private projcsnType[] projcsnField;
        
        public geogcsnType geogcsn {
            get {
                return this.geogcsnField;
            }
            set {
                this.geogcsnField = value;
            }
        }
        
        /// <summary>
        /// Naming the element on an array property flattens it: each projcsn child sits directly
        /// under cordsysn with no container element. On read each such child is appended, so two
        /// projcsn elements give a two-entry array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("projcsn")]
        public projcsnType[] projcsn {
            get {
                return this.projcsnField;
            }
            set {
                this.projcsnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("geogcsn", Namespace="", IsNullable=false)]
    public partial class geogcsnType {
        
        /// <summary>
        /// Standard leaf shape used by most types here: one Sync attribute plus the element's text,
        /// with no child elements mapped.
        /// </summary>
        private string syncField;
        
        /// <summary>
        /// XmlText on a string array collects the element's text nodes in order. Child elements
        /// nested inside the text are not captured here.
        /// </summary>
        private string[] textField;
        
        /// <summary>
        /// No name is given, so the attribute is written as Sync, case included. A null value
        /// leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        /// <summary>
        /// On write, each array entry is emitted as text in sequence, so the element's text is the
        /// entries joined.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("projcsn", Namespace="", IsNullable=false)]
    public partial class projcsnType {
        
        /// <summary>
        /// Unlike the other Sync/Text leaves, Text here is a single string, so the element's text
        /// reads as one value rather than an array.
        /// </summary>
        private string syncField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        /// <summary>
        /// A null Text writes an element with no text content.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("geograph", Namespace="", IsNullable=false)]
    public partial class geographType {
        
        /// <summary>
        /// Three children, latres, longres and geogunit, each a Sync/Text leaf, written in that
        /// order.
        /// </summary>
        private latresType latresField;
        
        private longresType longresField;
        
        private geogunitType geogunitField;
        
        public latresType latres {
            get {
                return this.latresField;
            }
            set {
                this.latresField = value;
            }
        }
        
        public longresType longres {
            get {
                return this.longresField;
            }
            set {
                this.longresField = value;
            }
        }
        
        public geogunitType geogunit {
            get {
                return this.geogunitField;
            }
            set {
                this.geogunitField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("latres", Namespace="", IsNullable=false)]
    public partial class latresType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("longres", Namespace="", IsNullable=false)]
    public partial class longresType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("geogunit", Namespace="", IsNullable=false)]
    public partial class geogunitType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("local", Namespace="", IsNullable=false)]
    public partial class localType {
        
        /// <summary>
        /// Two children, localdes then localgeo. Each carries only a text Value, with no attribute.
        /// </summary>
        private localdesType localdesField;
        
        private localgeoType localgeoField;
        
        public localdesType localdes {
            get {
                return this.localdesField;
            }
            set {
                this.localdesField = value;
            }
        }
        
        public localgeoType localgeo {
            get {
                return this.localgeoField;
            }
            set {
                this.localgeoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("localdes", Namespace="", IsNullable=false)]
    public partial class localdesType {
        
        /// <summary>
        /// Value-only leaf: the element's text maps to one string, and no attribute is mapped.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("localgeo", Namespace="", IsNullable=false)]
    public partial class localgeoType {
        
        /// <summary>
        /// Value-only leaf, shaped like localdesType.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("planar", Namespace="", IsNullable=false)]
    public partial class planarType {
        
        /// <summary>
        /// Holds the single planar choice: a gridsysType, localpType or mapprojType.
        /// </summary>
        private object itemField;
        
        private planciType planciField;
        
        /// <summary>
        /// Unlike Items in horizsysType, this is one object rather than an array, so only one of
        /// gridsys, localp or mapproj is mapped. Assigning an object of another type makes
        /// serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("gridsys", typeof(gridsysType))]
        [System.Xml.Serialization.XmlElementAttribute("localp", typeof(localpType))]
        [System.Xml.Serialization.XmlElementAttribute("mapproj", typeof(mapprojType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Written after the choice element, because it is declared after Item.
        /// </summary>
        public planciType planci {
            get {
                return this.planciField;
            }
            set {
                this.planciField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("gridsys", Namespace="", IsNullable=false)]
    public partial class gridsysType {
        
        /// <summary>
        /// A gridsysn leaf, then one grid alternative.
        /// </summary>
        private gridsysnType gridsysnField;
        
        /// <summary>
        /// Holds one of arcsysType, othergrdType, spcsType, upsType or utmType.
        /// </summary>
        private object itemField;
        
        public gridsysnType gridsysn {
            get {
                return this.gridsysnField;
            }
            set {
                this.gridsysnField = value;
            }
        }
        
        /// <summary>
        /// Five alternatives. For example, an Item of type utmType is written as a utm element, and
        /// a utm child reads back as a utmType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("arcsys", typeof(arcsysType))]
        [System.Xml.Serialization.XmlElementAttribute("othergrd", typeof(othergrdType))]
        [System.Xml.Serialization.XmlElementAttribute("spcs", typeof(spcsType))]
        [System.Xml.Serialization.XmlElementAttribute("ups", typeof(upsType))]
        [System.Xml.Serialization.XmlElementAttribute("utm", typeof(utmType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("gridsysn", Namespace="", IsNullable=false)]
    public partial class gridsysnType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("arcsys", Namespace="", IsNullable=false)]
    public partial class arcsysType {
        
        /// <summary>
        /// arczone text, then one of azimequi or equirect.
        /// </summary>
        private arczoneType arczoneField;
        
        private object itemField;
        
        public arczoneType arczone {
            get {
                return this.arczoneField;
            }
            set {
                this.arczoneField = value;
            }
        }
        
        /// <summary>
        /// An Item of any other type makes serialization throw. On read, the element name decides
        /// which of the two types is created.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("azimequi", typeof(azimequiType))]
        [System.Xml.Serialization.XmlElementAttribute("equirect", typeof(equirectType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("arczone", Namespace="", IsNullable=false)]
    public partial class arczoneType {
        
        /// <summary>
        /// Value-only leaf holding the arczone text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("azimequi", Namespace="", IsNullable=false)]
    public partial class azimequiType {
        
        /// <summary>
        /// Four Sync/Text children, written in the order longcm, latprjo, feast, fnorth. The same
        /// leaf classes are reused by several other projection types, so changing one leaf changes
        /// every element that contains it.
        /// </summary>
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("longcm", Namespace="", IsNullable=false)]
    public partial class longcmType {
        
        /// <summary>
        /// Sync/Text leaf shared by azimequi, equirect, lambertc, polycon and transmer.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("latprjo", Namespace="", IsNullable=false)]
    public partial class latprjoType {
        
        /// <summary>
        /// Sync/Text leaf shared by azimequi, lambertc, obqmerc, polycon and transmer.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("feast", Namespace="", IsNullable=false)]
    public partial class feastType {
        
        /// <summary>
        /// Sync/Text leaf shared by every projection type here, and by polarst.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("fnorth", Namespace="", IsNullable=false)]
    public partial class fnorthType {
        
        /// <summary>
        /// Sync/Text leaf that is always the last child in each type that declares it.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("equirect", Namespace="", IsNullable=false)]
    public partial class equirectType {
        
        /// <summary>
        /// Same layout as azimequiType, except that a single stdparll comes first in place of
        /// latprjo.
        /// </summary>
        private stdparllType stdparllField;
        
        private longcmType longcmField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public stdparllType stdparll {
            get {
                return this.stdparllField;
            }
            set {
                this.stdparllField = value;
            }
        }
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("stdparll", Namespace="", IsNullable=false)]
    public partial class stdparllType {
        
        /// <summary>
        /// Sync/Text leaf. It is used singly in equirect and as a polarst choice, and as an array
        /// in lambertc.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("othergrd", Namespace="", IsNullable=false)]
    public partial class othergrdType {
        
        /// <summary>
        /// Value-only leaf: the othergrd text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("spcs", Namespace="", IsNullable=false)]
    public partial class spcsType {
        
        /// <summary>
        /// A spcszone leaf, then one of four projection alternatives.
        /// </summary>
        private spcszoneType spcszoneField;
        
        private object itemField;
        
        public spcszoneType spcszone {
            get {
                return this.spcszoneField;
            }
            set {
                this.spcszoneField = value;
            }
        }
        
        /// <summary>
        /// Picks lambertc, obqmerc, polycon or transmer from Item's runtime type on write, and from
        /// the element name on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("lambertc", typeof(lambertcType))]
        [System.Xml.Serialization.XmlElementAttribute("obqmerc", typeof(obqmercType))]
        [System.Xml.Serialization.XmlElementAttribute("polycon", typeof(polyconType))]
        [System.Xml.Serialization.XmlElementAttribute("transmer", typeof(transmerType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("spcszone", Namespace="", IsNullable=false)]
    public partial class spcszoneType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("lambertc", Namespace="", IsNullable=false)]
    public partial class lambertcType {
        
        /// <summary>
        /// An array, unlike the single stdparll in equirectType.
        /// </summary>
        private stdparllType[] stdparllField;
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        /// <summary>
        /// Unwrapped: each stdparll child sits directly inside lambertc ahead of longcm. Two
        /// stdparll elements read into a two-entry array and write back as two sibling elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("stdparll")]
        public stdparllType[] stdparll {
            get {
                return this.stdparllField;
            }
            set {
                this.stdparllField = value;
            }
        }
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("obqmerc", Namespace="", IsNullable=false)]
    public partial class obqmercType {
        
        /// <summary>
        /// Children in order: sfctrlin, then one of obqlazim or obqlpt, then latprjo, feast and
        /// fnorth.
        /// </summary>
        private sfctrlinType sfctrlinField;
        
        private object itemField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public sfctrlinType sfctrlin {
            get {
                return this.sfctrlinField;
            }
            set {
                this.sfctrlinField = value;
            }
        }
        
        /// <summary>
        /// The choice element is written between sfctrlin and latprjo, because that is where Item
        /// is declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("obqlazim", typeof(obqlazimType))]
        [System.Xml.Serialization.XmlElementAttribute("obqlpt", typeof(obqlptType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("sfctrlin", Namespace="", IsNullable=false)]
    public partial class sfctrlinType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("obqlazim", Namespace="", IsNullable=false)]
    public partial class obqlazimType {
        
        /// <summary>
        /// Two Sync/Text children, azimangl then azimptl.
        /// </summary>
        private azimanglType azimanglField;
        
        private azimptlType azimptlField;
        
        public azimanglType azimangl {
            get {
                return this.azimanglField;
            }
            set {
                this.azimanglField = value;
            }
        }
        
        public azimptlType azimptl {
            get {
                return this.azimptlField;
            }
            set {
                this.azimptlField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("azimangl", Namespace="", IsNullable=false)]
    public partial class azimanglType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("azimptl", Namespace="", IsNullable=false)]
    public partial class azimptlType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("obqlpt", Namespace="", IsNullable=false)]
    public partial class obqlptType {
        
        /// <summary>
        /// Holds two obqllat and obqllong pairs that share element names. Each pair is kept in its
        /// own pair of fields.
        /// </summary>
        private obqllatType obqllatField;
        
        private obqllongType obqllongField;
        
        private obqllatType obqllat1Field;
        
        private obqllongType obqllong1Field;
        
        /// <summary>
        /// When any member carries Order, XmlSerializer requires Order on every serialized member
        /// of the class, and all four members here have it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public obqllatType obqllat {
            get {
                return this.obqllatField;
            }
            set {
                this.obqllatField = value;
            }
        }
        
        /// <summary>
        /// Order 1 places this element right after the first obqllat.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public obqllongType obqllong {
            get {
                return this.obqllongField;
            }
            set {
                this.obqllongField = value;
            }
        }
        
        /// <summary>
        /// Shares the element name obqllat with the Order 0 property. Orders 0 to 3 fix the
        /// sequence obqllat, obqllong, obqllat, obqllong, so the first pair maps to obqllat and
        /// obqllong, and the second to obqllat1 and obqllong1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("obqllat", Order=2)]
        public obqllatType obqllat1 {
            get {
                return this.obqllat1Field;
            }
            set {
                this.obqllat1Field = value;
            }
        }
        
        /// <summary>
        /// Written last. Leaving any of the four properties null drops that element from the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("obqllong", Order=3)]
        public obqllongType obqllong1 {
            get {
                return this.obqllong1Field;
            }
            set {
                this.obqllong1Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("obqllat", Namespace="", IsNullable=false)]
    public partial class obqllatType {
        
        /// <summary>
        /// Sync/Text leaf used for both latitude positions in obqlptType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("obqllong", Namespace="", IsNullable=false)]
    public partial class obqllongType {
        
        /// <summary>
        /// Sync/Text leaf used for both obqllong positions in obqlptType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("polycon", Namespace="", IsNullable=false)]
    public partial class polyconType {
        
        /// <summary>
        /// Same four children, in the same order, as azimequiType.
        /// </summary>
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("transmer", Namespace="", IsNullable=false)]
    public partial class transmerType {
        
        /// <summary>
        /// Adds sfctrmer ahead of the four children shared with polyconType. The same class is
        /// reused as the transmer child of utmType.
        /// </summary>
        private sfctrmerType sfctrmerField;
        
        private longcmType longcmField;
        
        private latprjoType latprjoField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public sfctrmerType sfctrmer {
            get {
                return this.sfctrmerField;
            }
            set {
                this.sfctrmerField = value;
            }
        }
        
        public longcmType longcm {
            get {
                return this.longcmField;
            }
            set {
                this.longcmField = value;
            }
        }
        
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("sfctrmer", Namespace="", IsNullable=false)]
    public partial class sfctrmerType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("ups", Namespace="", IsNullable=false)]
    public partial class upsType {
        
        /// <summary>
        /// upszone text, then a polarst element.
        /// </summary>
        private upszoneType upszoneField;
        
        private polarstType polarstField;
        
        public upszoneType upszone {
            get {
                return this.upszoneField;
            }
            set {
                this.upszoneField = value;
            }
        }
        
        public polarstType polarst {
            get {
                return this.polarstField;
            }
            set {
                this.polarstField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("upszone", Namespace="", IsNullable=false)]
    public partial class upszoneType {
        
        /// <summary>
        /// Value-only leaf: the upszone text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("polarst", Namespace="", IsNullable=false)]
    public partial class polarstType {
        
        /// <summary>
        /// Children in order: svlong, then one of sfprjorg or stdparll, then feast and fnorth.
        /// </summary>
        private svlongType svlongField;
        
        private object itemField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        public svlongType svlong {
            get {
                return this.svlongField;
            }
            set {
                this.svlongField = value;
            }
        }
        
        /// <summary>
        /// The two alternatives differ in shape: sfprjorgType holds a single Value string, and
        /// stdparllType holds a Sync/Text pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfprjorg", typeof(sfprjorgType))]
        [System.Xml.Serialization.XmlElementAttribute("stdparll", typeof(stdparllType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public feastType feast {
            get {
                return this.feastField;
            }
            set {
                this.feastField = value;
            }
        }
        
        public fnorthType fnorth {
            get {
                return this.fnorthField;
            }
            set {
                this.fnorthField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("svlong", Namespace="", IsNullable=false)]
    public partial class svlongType {
        
        /// <summary>
        /// Value-only leaf: the svlong text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("sfprjorg", Namespace="", IsNullable=false)]
    public partial class sfprjorgType {
        
        /// <summary>
        /// Value-only leaf: the sfprjorg text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("utm", Namespace="", IsNullable=false)]
    public partial class utmType {
        
        /// <summary>
        /// A utmzone leaf, then a transmer element of the same transmerType that spcs can hold.
        /// </summary>
        private utmzoneType utmzoneField;
        
        private transmerType transmerField;
        
        public utmzoneType utmzone {
            get {
                return this.utmzoneField;
            }
            set {
                this.utmzoneField = value;
            }
        }
        
        public transmerType transmer {
            get {
                return this.transmerField;
            }
            set {
                this.transmerField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("utmzone", Namespace="", IsNullable=false)]
    public partial class utmzoneType {
        
        /// <summary>
        /// Same Sync/Text leaf shape as geogcsnType.
        /// </summary>
        private string syncField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("localp", Namespace="", IsNullable=false)]
    public partial class localpType {
        
        /// <summary>
        /// Two Value-only children, localpd then localpgi.
        /// </summary>
        private localpdType localpdField;
        
        private localpgiType localpgiField;
        
        public localpdType localpd {
            get {
                return this.localpdField;
            }
            set {
                this.localpdField = value;
            }
        }
        
        public localpgiType localpgi {
            get {
                return this.localpgiField;
            }
            set {
                this.localpgiField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("localpd", Namespace="", IsNullable=false)]
    public partial class localpdType {
        
        /// <summary>
        /// Value-only leaf: the localpd text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRoot("localpgi", Namespace="", IsNullable=false)]
    public partial class localpgiType {
        
        /// <summary>
        /// Value-only leaf: the localpgi text as one string.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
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
