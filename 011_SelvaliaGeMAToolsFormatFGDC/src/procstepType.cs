/*
 * Maps a procstep element. srcused and srcprod may repeat as flat siblings, and proccont is read
 * with the same ptcontacType class used for ptcontac.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("procstep", Namespace = "", IsNullable = false)]
    public class procstepType
    {
        public procdescType procdesc { get; set; }

        [XmlElement("srcused")]
        public srcusedType[] srcused { get; set; }

        public procdateType procdate { get; set; }
        public proctimeType proctime { get; set; }

        [XmlElement("srcprod")]
        public srcprodType[] srcprod { get; set; }

        public ptcontacType proccont { get; set; }
    }
}
