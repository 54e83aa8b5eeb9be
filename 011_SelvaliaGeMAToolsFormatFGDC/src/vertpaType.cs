/*
 * Binds vertpa for XmlSerializer with a single vertaccr child element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("vertpa", Namespace = "", IsNullable = false)]
    public class vertpaType
    {
        public vertaccrType vertaccr { get; set; }
    }
}
