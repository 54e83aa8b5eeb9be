/*
 * Maps an sdeconn element with five optional single children, server through version, each named
 * after its property and written in order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("sdeconn", Namespace = "", IsNullable = false)]
    public class sdeconnType
    {
        public serverType server { get; set; }
        public instanceType instance { get; set; }
        public databaseType database { get; set; }
        public userType user { get; set; }
        public versionType version { get; set; }
    }
}
