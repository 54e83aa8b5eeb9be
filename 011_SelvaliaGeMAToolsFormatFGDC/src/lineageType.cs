/*
 * Maps a lineage element whose srcinfo and procstep children may each repeat, collected into flat
 * arrays.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("lineage", Namespace = "", IsNullable = false)]
    public class lineageType
    {
        [XmlElement("srcinfo")]
        public srcinfoType[] srcinfo { get; set; }

        [XmlElement("procstep")]
        public procstepType[] procstep { get; set; }
    }
}
