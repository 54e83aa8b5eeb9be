/*
 * Maps a posacc element with optional horizpa and vertpa children, in that order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("posacc", Namespace = "", IsNullable = false)]
    public class posaccType
    {
        public horizpaType horizpa { get; set; }
        public vertpaType vertpa { get; set; }
    }
}
