using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    /// <summary>
    /// Root of an FGDC record; the Esri section and Binary are those of the ESRI profile.
    /// Sections are written in member order; a null section writes no element.
    /// </summary>
    [XmlRoot("metadata", Namespace = "", IsNullable = false)]
    public class MetadataType
    {
        public EsriType Esri { get; set; }
        public idinfoType idinfo { get; set; }
        public dataqualType dataqual { get; set; }
        public spdoinfoType spdoinfo { get; set; }
        public sprefType spref { get; set; }
        public eainfoType eainfo { get; set; }

        [XmlElement("distinfo")]
        public distinfoType[] distinfo { get; set; }

        public metainfoType metainfo { get; set; }
        public BinaryType Binary { get; set; }

        [XmlAttribute("lang", Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }
    }
}
