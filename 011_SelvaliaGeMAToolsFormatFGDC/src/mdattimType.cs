/*
 * Maps a mdattim element holding any number of sngdate children, with no wrapper.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("mdattim", Namespace = "", IsNullable = false)]
    public class mdattimType
    {
        [XmlElement("sngdate")]
        public sngdateType[] sngdate { get; set; }
    }
}
