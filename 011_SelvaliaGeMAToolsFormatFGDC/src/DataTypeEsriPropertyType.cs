namespace Selvalia.GeMA.Tools.Format.FGDC
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public enum DataTypeEsriPropertyType
    {

        /// <remarks/>
        Base64,

        /// <remarks/>
        Image,

        /// <remarks/>
        Picture,

        /// <remarks/>
        PictureX,
    }
}
