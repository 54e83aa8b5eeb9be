/*
 * Pairs two optional children, attrva then attrvae, written in that order when set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("attrvai", Namespace = "", IsNullable = false)]
    public class attrvaiType
    {
        public attrvaType attrva { get; set; }
        public attrvaeType attrvae { get; set; }
    }
}
