/*
 * Maps a secinfo element holding optional secsys, secclass and sechandl children, written in that
 * order.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("secinfo", Namespace = "", IsNullable = false)]
    public class secinfoType
    {
        public secsysType secsys { get; set; }
        public secclassType secclass { get; set; }
        public sechandlType sechandl { get; set; }
    }
}
