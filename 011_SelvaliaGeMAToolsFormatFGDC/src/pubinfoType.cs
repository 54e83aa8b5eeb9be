/*
 * Maps a pubinfo element with optional pubplace and publish children, in that order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("pubinfo", Namespace = "", IsNullable = false)]
    public class pubinfoType
    {
        public pubplaceType pubplace { get; set; }
        public publishType publish { get; set; }
    }
}
