/*
 * Wraps a single optional attraccr child element.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("attracc", Namespace = "", IsNullable = false)]
    public class attraccType
    {
        public attraccrType attraccr { get; set; }
    }
}
