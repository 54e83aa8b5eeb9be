/*
 * Binds vertdef for XmlSerializer as two child elements, altsys and depthsys, named after their
 * properties.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("vertdef", Namespace = "", IsNullable = false)]
    public class vertdefType
    {
        public altsysType altsys { get; set; }
        public depthsysType depthsys { get; set; }
    }
}
