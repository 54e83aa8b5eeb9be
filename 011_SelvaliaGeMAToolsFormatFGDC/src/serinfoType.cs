/*
 * Maps serinfo to its sername and issue child elements; absent ones stay null.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("serinfo", Namespace = "", IsNullable = false)]
    public class serinfoType
    {
        public sernameType sername { get; set; }
        public issueType issue { get; set; }
    }
}
