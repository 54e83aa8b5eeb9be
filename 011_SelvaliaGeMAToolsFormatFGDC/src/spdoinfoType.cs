/*
 * Maps a spdoinfo element: optional indspref, direct and ptvctinf, then any number of rastinfo
 * siblings, then an optional netinfo, in declaration order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("spdoinfo", Namespace = "", IsNullable = false)]
    public class spdoinfoType
    {
        public indsprefType indspref { get; set; }
        public directType direct { get; set; }
        public ptvctinfType ptvctinf { get; set; }

        [XmlElement("rastinfo")]
        public rastinfoType[] rastinfo { get; set; }

        public netinfoType netinfo { get; set; }
    }
}
