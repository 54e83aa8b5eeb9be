/*
 * Shape of one file entry from the fileswithprops endpoint, read from one-letter JSON keys. The
 * date stays a string until callers parse it, and the state code separates working files from
 * published ones.
 */
using System.Runtime.Serialization;

namespace GeMA.Tools.Provider.SMA
{

    [DataContract]
    public class FicheiroMetadadosSMA
    {

        [DataMember(Name = "f")]
        public string FileName { get; set; }
        [DataMember(Name = "s")]
        public string State { get; set; }
        [DataMember(Name = "t")]
        public string Title { get; set; }

        [DataMember(Name = "m")]
        public string ModifiedDate { get; set; }

        [DataMember(Name = "a")]
        public string MetadataFormat { get; set; }

    }

}
