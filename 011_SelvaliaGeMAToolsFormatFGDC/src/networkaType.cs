/*
 * Maps a networka element holding any number of networkr children in a flat array.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("networka", Namespace = "", IsNullable = false)]
    public class networkaType
    {
        [XmlElement("networkr")]
        public networkrType[] networkr { get; set; }
    }
}
