/*
 * Groups three optional text children, written in the order browsen, browsed, browset when set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("browse", Namespace = "", IsNullable = false)]
    public class browseType
    {
        public browsenType browsen { get; set; }
        public browsedType browsed { get; set; }
        public browsetType browset { get; set; }
    }
}
