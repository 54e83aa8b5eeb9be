/*
 * Maps the elemcls XML element to an object for XmlSerializer. Each of its three properties
 * becomes a child element named after the property and is written in declaration order: roletype,
 * rolefld, enabfld. A null property is left out when writing and stays null when reading if that
 * child is absent.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRoot("elemcls", Namespace="", IsNullable=false)]
    public partial class elemclsType {
        
        private roletypeType roletypeField;
        
        private rolefldType rolefldField;
        
        private enabfldType enabfldField;
        
        public roletypeType roletype {
            get {
                return this.roletypeField;
            }
            set {
                this.roletypeField = value;
            }
        }
        
        public rolefldType rolefld {
            get {
                return this.rolefldField;
            }
            set {
                this.rolefldField = value;
            }
        }
        
        public enabfldType enabfld {
            get {
                return this.enabfldField;
            }
            set {
                this.enabfldField = value;
            }
        }
    }
}
