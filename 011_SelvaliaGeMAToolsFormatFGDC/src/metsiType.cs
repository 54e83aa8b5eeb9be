/*
 * Maps a metsi element with optional metscs, metsc and metshd children, written in that order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metsi", Namespace = "", IsNullable = false)]
    public class metsiType
    {
        public metscsType metscs { get; set; }
        public metscType metsc { get; set; }
        public metshdType metshd { get; set; }
    }
}
