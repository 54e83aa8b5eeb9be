/*
 * Binds the srcinfo element for XmlSerializer: each property maps a child element named after it,
 * holding another bound type, and a null property writes no element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("srcinfo", Namespace = "", IsNullable = false)]
    public class srcinfoType
    {
        public citationType srccite { get; set; }
        public srcscaleType srcscale { get; set; }
        public typesrcType typesrc { get; set; }
        public srctimeType srctime { get; set; }
        public srcciteaType srccitea { get; set; }
        public srccontrType srccontr { get; set; }
    }
}
