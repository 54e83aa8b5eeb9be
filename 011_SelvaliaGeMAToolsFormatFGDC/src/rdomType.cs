/*
 * Maps an rdom element holding optional rdommin, rdommax and attrunit children, written in that
 * order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("rdom", Namespace = "", IsNullable = false)]
    public class rdomType
    {
        public rdomminType rdommin { get; set; }
        public rdommaxType rdommax { get; set; }
        public attrunitType attrunit { get; set; }
    }
}
