/*
 * Models a relinfo element as thirteen optional children: reldesc holds only text, and the other
 * twelve each pair a Sync attribute with text. XmlSerializer writes the non-null ones as child
 * elements in declaration order, so the otfc trio comes before the dtfc trio and relflab comes
 * before relblab; unset properties are simply left out.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("relinfo", Namespace="", IsNullable=false)]
    public class relinfoType {
        
        /// <summary>
        /// Every field starts null because no constructor fills them, so a freshly built relinfo
        /// writes an empty element.
        /// </summary>
        private reldescType reldescField;
        
        private relcardType relcardField;
        
        private relattrType relattrField;
        
        private relcompType relcompField;
        
        private relnodirType relnodirField;
        
        /// <summary>
        /// otfcname, otfcpkey and otfcfkey share one shape but are distinct classes, so each maps
        /// to its own element name when serialized.
        /// </summary>
        private otfcnameType otfcnameField;
        
        private otfcpkeyType otfcpkeyField;
        
        private otfcfkeyType otfcfkeyField;
        
        /// <summary>
        /// dtfcname, dtfcpkey and dtfcfkey mirror the otfc trio and are written right after it.
        /// </summary>
        private dtfcnameType dtfcnameField;
        
        private dtfcpkeyType dtfcpkeyField;
        
        private dtfcfkeyType dtfcfkeyField;
        
        private relflabType relflabField;
        
        private relblabType relblabField;
        
        /// <summary>
        /// reldesc is the one child read as a single Value string rather than as a Text array with
        /// a Sync attribute.
        /// </summary>
        public reldescType reldesc {
            get {
                return this.reldescField;
            }
            set {
                this.reldescField = value;
            }
        }
        
        /// <summary>
        /// relcard, relattr, relcomp and relnodir each keep their Sync attribute alongside their
        /// text.
        /// </summary>
        public relcardType relcard {
            get {
                return this.relcardField;
            }
            set {
                this.relcardField = value;
            }
        }
        
        public relattrType relattr {
            get {
                return this.relattrField;
            }
            set {
                this.relattrField = value;
            }
        }
        
        public relcompType relcomp {
            get {
                return this.relcompField;
            }
            set {
                this.relcompField = value;
            }
        }
        
        /// <summary>
        /// relnodir is written between relcomp and otfcname.
        /// </summary>
        public relnodirType relnodir {
            get {
                return this.relnodirField;
            }
            set {
                this.relnodirField = value;
            }
        }
        
        public otfcnameType otfcname {
            get {
                return this.otfcnameField;
            }
            set {
                this.otfcnameField = value;
            }
        }
        
        public otfcpkeyType otfcpkey {
            get {
                return this.otfcpkeyField;
            }
            set {
                this.otfcpkeyField = value;
            }
        }
        
        public otfcfkeyType otfcfkey {
            get {
                return this.otfcfkeyField;
            }
            set {
                this.otfcfkeyField = value;
            }
        }
        
        public dtfcnameType dtfcname {
            get {
                return this.dtfcnameField;
            }
            set {
                this.dtfcnameField = value;
            }
        }
        
        public dtfcpkeyType dtfcpkey {
            get {
                return this.dtfcpkeyField;
            }
            set {
                this.dtfcpkeyField = value;
            }
        }
        
        public dtfcfkeyType dtfcfkey {
            get {
                return this.dtfcfkeyField;
            }
            set {
                this.dtfcfkeyField = value;
            }
        }
        
        /// <summary>
        /// relflab and relblab are the last two children written.
        /// </summary>
        public relflabType relflab {
            get {
                return this.relflabField;
            }
            set {
                this.relflabField = value;
            }
        }
        
        public relblabType relblab {
            get {
                return this.relblabField;
            }
            set {
                this.relblabField = value;
            }
        }
    }
}
