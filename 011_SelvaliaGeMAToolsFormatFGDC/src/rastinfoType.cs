/*
 * Maps the rastinfo element for XmlSerializer to eighteen optional, single-valued child elements,
 * each held by its own small type. Fourteen of those types carry a Sync attribute and a text
 * array. rastxu, rastyu, rastnodt and rastityp carry only one text string. After reading, any
 * absent child stays null, and null children are not written, so callers must test each property
 * before using it.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("rastinfo", Namespace="", IsNullable=false)]
    public class rastinfoType {
        
        /// <summary>
        /// Each field backs the property of the same stem and starts as null; nothing here creates
        /// child objects, so a new instance serializes to an empty rastinfo element.
        /// </summary>
        private rasttypeType rasttypeField;
        
        private rastdtypType rastdtypField;
        
        private rowcountType rowcountField;
        
        private colcountType colcountField;
        
        private vrtcountType vrtcountField;
        
        private rastorigType rastorigField;
        
        private rastbandType rastbandField;
        
        private rastxszType rastxszField;
        
        private rastxuType rastxuField;
        
        private rastyszType rastyszField;
        
        private rastyuType rastyuField;
        
        private rastbppType rastbppField;
        
        private rastnodtType rastnodtField;
        
        private rastplyrType rastplyrField;
        
        private rastiforType rastiforField;
        
        private rastitypType rastitypField;
        
        private rastcmapType rastcmapField;
        
        private rastcompType rastcompField;
        
        /// <summary>
        /// With no XmlElement name given, every property maps to a child element spelled exactly
        /// like the property. Renaming a property renames the element and stops existing XML from
        /// being read into it. Reordering the properties can change the order of the children in
        /// the output.
        /// </summary>
        public rasttypeType rasttype {
            get {
                return this.rasttypeField;
            }
            set {
                this.rasttypeField = value;
            }
        }
        
        public rastdtypType rastdtyp {
            get {
                return this.rastdtypField;
            }
            set {
                this.rastdtypField = value;
            }
        }
        
        public rowcountType rowcount {
            get {
                return this.rowcountField;
            }
            set {
                this.rowcountField = value;
            }
        }
        
        public colcountType colcount {
            get {
                return this.colcountField;
            }
            set {
                this.colcountField = value;
            }
        }
        
        public vrtcountType vrtcount {
            get {
                return this.vrtcountField;
            }
            set {
                this.vrtcountField = value;
            }
        }
        
        public rastorigType rastorig {
            get {
                return this.rastorigField;
            }
            set {
                this.rastorigField = value;
            }
        }
        
        public rastbandType rastband {
            get {
                return this.rastbandField;
            }
            set {
                this.rastbandField = value;
            }
        }
        
        public rastxszType rastxsz {
            get {
                return this.rastxszField;
            }
            set {
                this.rastxszField = value;
            }
        }
        
        /// <summary>
        /// Unlike most neighbours, this child type has no Sync attribute and keeps its text in one
        /// string rather than an array.
        /// </summary>
        public rastxuType rastxu {
            get {
                return this.rastxuField;
            }
            set {
                this.rastxuField = value;
            }
        }
        
        public rastyszType rastysz {
            get {
                return this.rastyszField;
            }
            set {
                this.rastyszField = value;
            }
        }
        
        /// <summary>
        /// Like rastxu, this child has only a single text string and no Sync attribute.
        /// </summary>
        public rastyuType rastyu {
            get {
                return this.rastyuField;
            }
            set {
                this.rastyuField = value;
            }
        }
        
        public rastbppType rastbpp {
            get {
                return this.rastbppField;
            }
            set {
                this.rastbppField = value;
            }
        }
        
        /// <summary>
        /// Another child with a single text string and no Sync attribute, so any Sync on it in the
        /// XML is not captured by this type.
        /// </summary>
        public rastnodtType rastnodt {
            get {
                return this.rastnodtField;
            }
            set {
                this.rastnodtField = value;
            }
        }
        
        public rastplyrType rastplyr {
            get {
                return this.rastplyrField;
            }
            set {
                this.rastplyrField = value;
            }
        }
        
        public rastiforType rastifor {
            get {
                return this.rastiforField;
            }
            set {
                this.rastiforField = value;
            }
        }
        
        /// <summary>
        /// A single-string child like rastnodt: text only, with no Sync attribute.
        /// </summary>
        public rastitypType rastityp {
            get {
                return this.rastitypField;
            }
            set {
                this.rastitypField = value;
            }
        }
        
        public rastcmapType rastcmap {
            get {
                return this.rastcmapField;
            }
            set {
                this.rastcmapField = value;
            }
        }
        
        public rastcompType rastcomp {
            get {
                return this.rastcompField;
            }
            set {
                this.rastcompField = value;
            }
        }
    }
}
