/*
 * Maps an enttyp element with five optional text-bearing children, serialized in declaration order
 * from enttypl through enttypds; null ones are skipped.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("enttyp", Namespace = "", IsNullable = false)]
    public class enttypType
    {
        public enttyplType enttypl { get; set; }
        public enttyptType enttypt { get; set; }
        public enttypcType enttypc { get; set; }
        public enttypdType enttypd { get; set; }
        public enttypdsType enttypds { get; set; }
    }
}
