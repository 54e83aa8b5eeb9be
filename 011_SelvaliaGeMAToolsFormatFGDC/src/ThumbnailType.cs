/*
 * Reads a Thumbnail element's Data child element into a DataType object.
 */
using System.Xml.Serialization;

namespace Selvalia.GeMA.Tools.Format.FGDC
{
    [XmlRoot("Thumbnail", Namespace = "", IsNullable = false)]
    public class ThumbnailType
    {
        public DataType Data { get; set; }
    }
}
