/*
 * Models an stflddd element as seven optional children, domname, domdesc, domowner, domfldtp,
 * domtype, mrgtype and splttype, each a text type with a Sync attribute. XmlSerializer writes the
 * non-null ones in this declaration order, so leaving a property unset removes that element from
 * the output.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("stflddd", Namespace="", IsNullable=false)]
    public class stfldddType {
        
        /// <summary>
        /// All seven fields start null, and nothing here requires any of them to be set before
        /// serializing.
        /// </summary>
        private domnameType domnameField;
        
        private domdescType domdescField;
        
        private domownerType domownerField;
        
        private domfldtpType domfldtpField;
        
        private domtypeType domtypeField;
        
        private mrgtypeType mrgtypeField;
        
        private splttypeType splttypeField;
        
        /// <summary>
        /// Each child keeps its own Sync attribute, which plain string properties could not carry.
        /// </summary>
        public domnameType domname {
            get {
                return this.domnameField;
            }
            set {
                this.domnameField = value;
            }
        }
        
        public domdescType domdesc {
            get {
                return this.domdescField;
            }
            set {
                this.domdescField = value;
            }
        }
        
        public domownerType domowner {
            get {
                return this.domownerField;
            }
            set {
                this.domownerField = value;
            }
        }
        
        public domfldtpType domfldtp {
            get {
                return this.domfldtpField;
            }
            set {
                this.domfldtpField = value;
            }
        }
        
        public domtypeType domtype {
            get {
                return this.domtypeField;
            }
            set {
                this.domtypeField = value;
            }
        }
        
        /// <summary>
        /// mrgtype and splttype have the same shape as the dom children and are written after
        /// domtype.
        /// </summary>
        public mrgtypeType mrgtype {
            get {
                return this.mrgtypeField;
            }
            set {
                this.mrgtypeField = value;
            }
        }
        
        public splttypeType splttype {
            get {
                return this.splttypeField;
            }
            set {
                this.splttypeField = value;
            }
        }
    }
}
