/*
 * Shape of one approved-file entry returned by the approved-files and keyword endpoints. Its
 * properties are filled from the one-letter JSON keys e, f, i, r and t.
 */
using System.Runtime.Serialization;

namespace GeMA.Tools.Provider.SMA
{

    [DataContract]
    public class ApprovedMetadata
    {

        [DataMember(Name = "e")]
        public string Entity { get; set; }
        [DataMember(Name = "f")]
        public string File { get; set; }
        [DataMember(Name = "i")]
        public string Identifier { get; set; }
        [DataMember(Name = "r")]
        public string MetadataType { get; set; }
        [DataMember(Name = "t")]
        public string Title { get; set; }

    }

}
