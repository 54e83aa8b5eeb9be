/*
 * Wraps a single optional citeinfo child inside a lworkcit element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("lworkcit", Namespace = "", IsNullable = false)]
    public class lworkcitType
    {
        public citeinfoType citeinfo { get; set; }
    }
}
