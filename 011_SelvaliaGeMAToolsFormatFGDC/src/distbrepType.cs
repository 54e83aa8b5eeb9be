/*
 * Maps a distbrep element holding five optional single children. Each is named after its property
 * and written in declaration order, and null ones are left out.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("distbrep", Namespace = "", IsNullable = false)]
    public class distbrepType
    {
        public distresType distres { get; set; }
        public bearresType bearres { get; set; }
        public bearunitType bearunit { get; set; }
        public bearrefdType bearrefd { get; set; }
        public bearrefmType bearrefm { get; set; }
    }
}
