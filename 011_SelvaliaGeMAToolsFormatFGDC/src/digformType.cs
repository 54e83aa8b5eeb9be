/*
 * Groups a digtinfo description and a digtopt option list under one digform element; XmlSerializer
 * writes digtinfo first and omits either child left null.
 */
namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [System.Xml.Serialization.XmlRootAttribute("digform", Namespace="", IsNullable=false)]
    public class digformType {
        
        /// <summary>
        /// No constructor sets these, so both start null.
        /// </summary>
        private digtinfoType digtinfoField;
        
        private digtoptType digtoptField;
        
        public digtinfoType digtinfo {
            get {
                return this.digtinfoField;
            }
            set {
                this.digtinfoField = value;
            }
        }
        
        public digtoptType digtopt {
            get {
                return this.digtoptField;
            }
            set {
                this.digtoptField = value;
            }
        }
    }
}
