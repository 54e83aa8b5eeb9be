/*
 * Maps an edom element with optional edomv, edomvd and edomvds children, written in that order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("edom", Namespace = "", IsNullable = false)]
    public class edomType
    {
        public edomvType edomv { get; set; }
        public edomvdType edomvd { get; set; }
        public edomvdsType edomvds { get; set; }
    }
}
