/*
 * Maps a dialinst element: six single children named after their properties, then repeated dialtel
 * and dialfile siblings with no wrapper. XmlSerializer writes them in declaration order and leaves
 * null ones out.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("dialinst", Namespace = "", IsNullable = false)]
    public class dialinstType
    {
        public lowbpsType lowbps { get; set; }
        public highbpsType highbps { get; set; }
        public numdataType numdata { get; set; }
        public numstopType numstop { get; set; }
        public parityType parity { get; set; }
        public compressType compress { get; set; }

        [XmlElement("dialtel")]
        public dialtelType[] dialtel { get; set; }

        [XmlElement("dialfile")]
        public dialfileType[] dialfile { get; set; }
    }
}
