/*
 * Maps a ptvctinf element: repeated sdtsterm children, one optional vpfterm, then repeated
 * esriterm children, written in that order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("ptvctinf", Namespace = "", IsNullable = false)]
    public class ptvctinfType
    {
        [XmlElement("sdtsterm")]
        public sdtstermType[] sdtsterm { get; set; }

        public vpftermType vpfterm { get; set; }

        [XmlElement("esriterm")]
        public esritermType[] esriterm { get; set; }
    }
}
