/*
 * Binds a mapprojp element for XmlSerializer and defines two single-text leaf types, landsatType
 * and pathnumType. mapprojpType has no choice and no required member. It offers every child
 * element used by the named parameter classes in these files, plus several that none of them
 * carry, and any subset may be present. Each null member is skipped on write, and each absent
 * child stays null on read.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("mapprojp", Namespace="", IsNullable=false)]
    public partial class mapprojpType {
        
        private azimptlType azimptlField;
        
        private azimanglType azimanglField;
        
        private feastType feastField;
        
        private fnorthType fnorthField;
        
        private heightptType heightptField;
        
        private landsatType landsatField;
        
        private latprjcType latprjcField;
        
        private latprjoType latprjoField;
        
        private longcmType longcmField;
        
        private longpcType longpcField;
        
        private obqlazimType obqlazimField;
        
        private obqlptType obqlptField;
        
        private obqllatType[] obqllatField;
        
        private obqllongType[] obqllongField;
        
        private pathnumType pathnumField;
        
        private sfctrlinType sfctrlinField;
        
        private sfctrmerType sfctrmerField;
        
        private sfequatType sfequatField;
        
        private sfprjorgType sfprjorgField;
        
        private stdparllType[] stdparllField;
        
        private svlongType svlongField;
        
        /// <summary>
        /// azimptl and azimangl, like the obql members below, appear in no other class in these
        /// files, so changing their types affects only this element.
        /// </summary>
        public azimptlType azimptl {
            get {
                return this.azimptlField;
            }
            set {
                this.azimptlField = value;
            }
        }
        
        public azimanglType azimangl {
            get {
                return this.azimanglField;
            }
            set {
                this.azimanglField = value;
            }
        }
        
        /// <summary>
        /// feast and fnorth are optional here as everywhere else in these files; no class enforces
        /// their presence.
        /// </summary>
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
        
        /// <summary>
        /// heightpt, longpc and latprjc reuse the leaf types defined with gvnspType and
        /// gnomonicType, so their text is kept as raw strings.
        /// </summary>
        public heightptType heightpt {
            get {
                return this.heightptField;
            }
            set {
                this.heightptField = value;
            }
        }
        
        /// <summary>
        /// landsat and pathnum are single-string leaf types defined at the end of this file and
        /// shared with spaceobqType.
        /// </summary>
        public landsatType landsat {
            get {
                return this.landsatField;
            }
            set {
                this.landsatField = value;
            }
        }
        
        public latprjcType latprjc {
            get {
                return this.latprjcField;
            }
            set {
                this.latprjcField = value;
            }
        }
        
        /// <summary>
        /// latprjo and latprjc may both be present; the class keeps each in its own property
        /// without choosing between them.
        /// </summary>
        public latprjoType latprjo {
            get {
                return this.latprjoField;
            }
            set {
                this.latprjoField = value;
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
        
        public longpcType longpc {
            get {
                return this.longpcField;
            }
            set {
                this.longpcField = value;
            }
        }
        
        /// <summary>
        /// obqlazim and obqlpt are single children, and both may be set at once, since the class
        /// enforces no choice between them.
        /// </summary>
        public obqlazimType obqlazim {
            get {
                return this.obqlazimField;
            }
            set {
                this.obqlazimField = value;
            }
        }
        
        public obqlptType obqlpt {
            get {
                return this.obqlptField;
            }
            set {
                this.obqlptField = value;
            }
        }
        
        /// <summary>
        /// Flattened like stdparll, so each obqllat child becomes one array entry. Reading two
        /// obqllat and two obqllong elements gives two arrays of length 2. obqllong is filled
        /// independently, and nothing here ties the two lengths together or checks that they match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("obqllat")]
        public obqllatType[] obqllat {
            get {
                return this.obqllatField;
            }
            set {
                this.obqllatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("obqllong")]
        public obqllongType[] obqllong {
            get {
                return this.obqllongField;
            }
            set {
                this.obqllongField = value;
            }
        }
        
        public pathnumType pathnum {
            get {
                return this.pathnumField;
            }
            set {
                this.pathnumField = value;
            }
        }
        
        /// <summary>
        /// sfctrlin, sfctrmer, sfequat and sfprjorg are independent optional children. sfequat is
        /// the same type that mercatorType offers as one alternative of its Item choice.
        /// </summary>
        public sfctrlinType sfctrlin {
            get {
                return this.sfctrlinField;
            }
            set {
                this.sfctrlinField = value;
            }
        }
        
        public sfctrmerType sfctrmer {
            get {
                return this.sfctrmerField;
            }
            set {
                this.sfctrmerField = value;
            }
        }
        
        public sfequatType sfequat {
            get {
                return this.sfequatField;
            }
            set {
                this.sfequatField = value;
            }
        }
        
        public sfprjorgType sfprjorg {
            get {
                return this.sfprjorgField;
            }
            set {
                this.sfprjorgField = value;
            }
        }
        
        /// <summary>
        /// Array form, as in albersType and equiconType, rather than the single stdparll of
        /// bonneType and winkel1Type. Any number of stdparll siblings is accepted without a wrapper
        /// element.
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
        
        public svlongType svlong {
            get {
                return this.svlongField;
            }
            set {
                this.svlongField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("landsat", Namespace="", IsNullable=false)]
    public partial class landsatType {
        
        private string valueField;
        
        /// <summary>
        /// landsatType keeps the element's text as one string, with no Sync attribute and no
        /// parsing, so &lt;landsat&gt;5&lt;/landsat&gt; reads as the string 5.
        /// </summary>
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

    [System.Xml.Serialization.XmlRootAttribute("pathnum", Namespace="", IsNullable=false)]
    public partial class pathnumType {
        
        private string valueField;
        
        /// <summary>
        /// Same single-text shape as landsatType and heightptType, differing only in the root name
        /// pathnum.
        /// </summary>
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
