/*
 * Models a mapproj element for XmlSerializer as a name element, mapprojn, followed by one
 * parameter element chosen from a fixed list. The choice is held in the untyped Item property. The
 * XML element name decides which class is created on read, and the runtime type of Item decides
 * which element name is written. mapprojnType is a Sync-plus-text leaf.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlRootAttribute("mapproj", Namespace="", IsNullable=false)]
    public partial class mapprojType {
        
        private mapprojnType mapprojnField;
        
        /// <summary>
        /// Holds whichever choice object was read or assigned. Its static type is object, so
        /// callers must test or cast it, for example with an is check against lambertaType.
        /// </summary>
        private object itemField;
        
        public mapprojnType mapprojn {
            get {
                return this.mapprojnField;
            }
            set {
                this.mapprojnField = value;
            }
        }
        
        /// <summary>
        /// Each attribute pairs an element name with its class. Reading
        /// &lt;mapproj&gt;&lt;lamberta&gt;..&lt;/lamberta&gt;&lt;/mapproj&gt; creates a
        /// lambertaType in Item, and assigning a mercatorType writes a mercator element. An object
        /// whose type is not in this list cannot be serialized, and XmlSerializer raises an
        /// InvalidOperationException. Adding a choice needs both its class and an entry here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("albers", typeof(albersType))]
        [System.Xml.Serialization.XmlElementAttribute("azimequi", typeof(azimequiType))]
        [System.Xml.Serialization.XmlElementAttribute("behrmann", typeof(behrmannType))]
        [System.Xml.Serialization.XmlElementAttribute("bonne", typeof(bonneType))]
        [System.Xml.Serialization.XmlElementAttribute("cassini", typeof(cassiniType))]
        [System.Xml.Serialization.XmlElementAttribute("eckert1", typeof(eckert1Type))]
        [System.Xml.Serialization.XmlElementAttribute("eckert2", typeof(eckert2Type))]
        [System.Xml.Serialization.XmlElementAttribute("eckert3", typeof(eckert3Type))]
        [System.Xml.Serialization.XmlElementAttribute("eckert4", typeof(eckert4Type))]
        [System.Xml.Serialization.XmlElementAttribute("eckert5", typeof(eckert5Type))]
        [System.Xml.Serialization.XmlElementAttribute("eckert6", typeof(eckert6Type))]
        [System.Xml.Serialization.XmlElementAttribute("equicon", typeof(equiconType))]
        [System.Xml.Serialization.XmlElementAttribute("equirect", typeof(equirectType))]
        [System.Xml.Serialization.XmlElementAttribute("gallster", typeof(gallsterType))]
        [System.Xml.Serialization.XmlElementAttribute("gnomonic", typeof(gnomonicType))]
        [System.Xml.Serialization.XmlElementAttribute("gvnsp", typeof(gvnspType))]
        [System.Xml.Serialization.XmlElementAttribute("lamberta", typeof(lambertaType))]
        [System.Xml.Serialization.XmlElementAttribute("lambertc", typeof(lambertcType))]
        [System.Xml.Serialization.XmlElementAttribute("loximuth", typeof(loximuthType))]
        [System.Xml.Serialization.XmlElementAttribute("mapprojp", typeof(mapprojpType))]
        [System.Xml.Serialization.XmlElementAttribute("mercator", typeof(mercatorType))]
        [System.Xml.Serialization.XmlElementAttribute("miller", typeof(millerType))]
        [System.Xml.Serialization.XmlElementAttribute("modsak", typeof(modsakType))]
        [System.Xml.Serialization.XmlElementAttribute("mollweid", typeof(mollweidType))]
        [System.Xml.Serialization.XmlElementAttribute("obqmerc", typeof(obqmercType))]
        [System.Xml.Serialization.XmlElementAttribute("orthogr", typeof(orthogrType))]
        [System.Xml.Serialization.XmlElementAttribute("polarst", typeof(polarstType))]
        [System.Xml.Serialization.XmlElementAttribute("polycon", typeof(polyconType))]
        [System.Xml.Serialization.XmlElementAttribute("quartic", typeof(quarticType))]
        [System.Xml.Serialization.XmlElementAttribute("robinson", typeof(robinsonType))]
        [System.Xml.Serialization.XmlElementAttribute("sinusoid", typeof(sinusoidType))]
        [System.Xml.Serialization.XmlElementAttribute("spaceobq", typeof(spaceobqType))]
        [System.Xml.Serialization.XmlElementAttribute("stereo", typeof(stereoType))]
        [System.Xml.Serialization.XmlElementAttribute("transmer", typeof(transmerType))]
        [System.Xml.Serialization.XmlElementAttribute("vdgrin", typeof(vdgrinType))]
        [System.Xml.Serialization.XmlElementAttribute("winkel1", typeof(winkel1Type))]
        [System.Xml.Serialization.XmlElementAttribute("winkel2", typeof(winkel2Type))]
        public object Item {
            get {
                return this.itemField;
            }
            // No check runs here, so any object is accepted on assignment, and a wrong type only
            // surfaces when the instance is serialized. Null leaves the choice element out
            // entirely.
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("mapprojn", Namespace="", IsNullable=false)]
    public partial class mapprojnType {
        
        private string syncField;
        
        private string[] textField;
        
        /// <summary>
        /// Written as an attribute named Sync and omitted while null.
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
        /// Text nodes of mapprojn become one array entry each and are written back in sequence
        /// without separators, the same shape as longpcType.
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
}
