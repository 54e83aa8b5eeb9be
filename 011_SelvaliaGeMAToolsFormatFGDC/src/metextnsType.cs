/*
 * Maps a metextns element: zero or more onlink children, then an optional metprof child.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metextns", Namespace = "", IsNullable = false)]
    public class metextnsType
    {
        [XmlElement("onlink")]
        public onlinkType[] onlink { get; set; }

        public metprofType metprof { get; set; }
    }
}
