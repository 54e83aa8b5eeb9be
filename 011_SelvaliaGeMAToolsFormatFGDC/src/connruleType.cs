/*
 * Maps the connrule element for XmlSerializer to eighteen optional child elements, each held by
 * its own small type. Seventeen of them appear at most once. rulejunc may repeat and is read into
 * an array. Every child type here, apart from rulejunc, carries a Sync attribute and a text array.
 * Reading leaves any absent child as null, and writing skips null children, so a partly filled
 * rule round-trips without empty placeholder elements.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("connrule", Namespace="", IsNullable=false)]
    public class connruleType {
        
        private ruletypeType ruletypeField;
        
        private rulecatType rulecatField;
        
        private rulehelpType rulehelpField;
        
        private rulefeidType rulefeidField;
        
        private rulefestType rulefestField;
        
        private ruleteidType ruleteidField;
        
        private ruletestType ruletestField;
        
        private ruledjidType ruledjidField;
        
        private ruledjstType ruledjstField;
        
        /// <summary>
        /// Backing store for the repeated rulejunc children; it stays null until set or read, so
        /// callers must check it before looping.
        /// </summary>
        private rulejuncType[] rulejuncField;
        
        private ruleeidType ruleeidField;
        
        private ruleestType ruleestField;
        
        private ruleemncType ruleemncField;
        
        private ruleemxcType ruleemxcField;
        
        private rulejidType rulejidField;
        
        private rulejstType rulejstField;
        
        private rulejmncType rulejmncField;
        
        private rulejmxcType rulejmxcField;
        
        /// <summary>
        /// No XmlElement name is given for the single-valued properties, so each one maps to a
        /// child element spelled exactly like the property. Renaming a property renames the element
        /// and stops existing XML from being read into it. Reordering the properties can change the
        /// order of the children in the output.
        /// </summary>
        public ruletypeType ruletype {
            get {
                return this.ruletypeField;
            }
            set {
                this.ruletypeField = value;
            }
        }
        
        public rulecatType rulecat {
            get {
                return this.rulecatField;
            }
            set {
                this.rulecatField = value;
            }
        }
        
        public rulehelpType rulehelp {
            get {
                return this.rulehelpField;
            }
            set {
                this.rulehelpField = value;
            }
        }
        
        public rulefeidType rulefeid {
            get {
                return this.rulefeidField;
            }
            set {
                this.rulefeidField = value;
            }
        }
        
        public rulefestType rulefest {
            get {
                return this.rulefestField;
            }
            set {
                this.rulefestField = value;
            }
        }
        
        public ruleteidType ruleteid {
            get {
                return this.ruleteidField;
            }
            set {
                this.ruleteidField = value;
            }
        }
        
        public ruletestType ruletest {
            get {
                return this.ruletestField;
            }
            set {
                this.ruletestField = value;
            }
        }
        
        public ruledjidType ruledjid {
            get {
                return this.ruledjidField;
            }
            set {
                this.ruledjidField = value;
            }
        }
        
        public ruledjstType ruledjst {
            get {
                return this.ruledjstField;
            }
            set {
                this.ruledjstField = value;
            }
        }
        
        /// <summary>
        /// Each array item is written as its own rulejunc element directly under connrule, with no
        /// wrapping list element. A null array writes none. Each rulejunc in turn holds a junctid
        /// and a junctst child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rulejunc")]
        public rulejuncType[] rulejunc {
            get {
                return this.rulejuncField;
            }
            set {
                this.rulejuncField = value;
            }
        }
        
        /// <summary>
        /// From here on the children are again single-valued, named after their properties like
        /// those above the rulejunc list.
        /// </summary>
        public ruleeidType ruleeid {
            get {
                return this.ruleeidField;
            }
            set {
                this.ruleeidField = value;
            }
        }
        
        public ruleestType ruleest {
            get {
                return this.ruleestField;
            }
            set {
                this.ruleestField = value;
            }
        }
        
        public ruleemncType ruleemnc {
            get {
                return this.ruleemncField;
            }
            set {
                this.ruleemncField = value;
            }
        }
        
        public ruleemxcType ruleemxc {
            get {
                return this.ruleemxcField;
            }
            set {
                this.ruleemxcField = value;
            }
        }
        
        public rulejidType rulejid {
            get {
                return this.rulejidField;
            }
            set {
                this.rulejidField = value;
            }
        }
        
        public rulejstType rulejst {
            get {
                return this.rulejstField;
            }
            set {
                this.rulejstField = value;
            }
        }
        
        public rulejmncType rulejmnc {
            get {
                return this.rulejmncField;
            }
            set {
                this.rulejmncField = value;
            }
        }
        
        public rulejmxcType rulejmxc {
            get {
                return this.rulejmxcField;
            }
            set {
                this.rulejmxcField = value;
            }
        }
    }
}
