/*
 * Binds srctime for XmlSerializer as two child elements, timeinfo and srccurr, named after their
 * properties.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("srctime", Namespace = "", IsNullable = false)]
    public class srctimeType
    {
        public timeinfoType timeinfo { get; set; }
        public srccurrType srccurr { get; set; }
    }
}
