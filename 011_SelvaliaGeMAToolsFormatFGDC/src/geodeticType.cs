/*
 * Maps a geodetic element holding optional horizdn, ellips, semiaxis and denflat children, written
 * in that order when set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("geodetic", Namespace = "", IsNullable = false)]
    public class geodeticType
    {
        public horizdnType horizdn { get; set; }
        public ellipsType ellips { get; set; }
        public semiaxisType semiaxis { get; set; }
        public denflatType denflat { get; set; }
    }
}
