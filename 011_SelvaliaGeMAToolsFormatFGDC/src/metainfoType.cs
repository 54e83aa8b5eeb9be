/*
 * Maps a metainfo element whose single children are named after their properties and written in
 * declaration order; metextns may repeat as flat siblings.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("metainfo", Namespace = "", IsNullable = false)]
    public class metainfoType
    {
        public metdType metd { get; set; }
        public metrdType metrd { get; set; }
        public metfrdType metfrd { get; set; }
        /// <summary>
        /// metc reuses ptcontacType, so it has the same child structure as ptcontac in idinfo and
        /// proccont in procstep.
        /// </summary>
        public ptcontacType metc { get; set; }
        public metstdnType metstdn { get; set; }
        public metstdvType metstdv { get; set; }
        public mettcType mettc { get; set; }
        public metacType metac { get; set; }
        public metucType metuc { get; set; }
        public metsiType metsi { get; set; }

        [XmlElement("metextns")]
        public metextnsType[] metextns { get; set; }

        public langmetaType langmeta { get; set; }
    }
}
