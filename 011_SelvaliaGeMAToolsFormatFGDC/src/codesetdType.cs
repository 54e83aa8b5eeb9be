/*
 * Pairs two optional text children, codesetn then codesets, written in that order when set.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("codesetd", Namespace = "", IsNullable = false)]
    public class codesetdType
    {
        public codesetnType codesetn { get; set; }
        public codesetsType codesets { get; set; }
    }
}
