/*
 * Maps an eainfo element whose detailed and overview children may repeat, flattened into arrays
 * with no wrapper element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("eainfo", Namespace = "", IsNullable = false)]
    public class eainfoType
    {
        [XmlElement("detailed")]
        public detailedType[] detailed { get; set; }

        [XmlElement("overview")]
        public overviewType[] overview { get; set; }
    }
}
