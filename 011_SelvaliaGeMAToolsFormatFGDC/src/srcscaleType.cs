/*
 * Binds the srcscale element for XmlSerializer, reading its text as one string.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("srcscale", Namespace = "", IsNullable = false)]
    public class srcscaleType
    {
        [XmlText()]
        public string Value { get; set; }
    }
}
