/*
 * Data contract for one publisher string from imported data, with an optional link to a Cve2
 * publisher and the dates it was created and last matched.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Cve2.Bradefen
{
    [DataContract]
    public class Cve2BradefenPublisherDTO : BaseDTO
    {
        [DataMember]
        public string BradefenApplicationPublisher { get; set; }

        [DataMember]
        public int? Cve2PublisherI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime LastMatchedDate { get; set; }
    }
}
