/*
 * Shape of one entity from the entities endpoint. GetEntities keeps only title and folder, and
 * enabled is read as a string, not a boolean.
 */
using System.Runtime.Serialization;

namespace GeMA.Tools.Provider.SMA
{

    [DataContract]
    public class ContentorMetadadosSMA
    {

        [DataMember(Name = "title")]
        public string Title { get; set; }
        [DataMember(Name = "initials")]
        public string Initials { get; set; }
        [DataMember(Name = "folder")]
        public string Folder { get; set; }
        [DataMember(Name = "enabled")]
        public string Enabled { get; set; }
    }

}
