/*
 * Data contract for one version string of an imported application, tied to its application record,
 * with the dates the entry was created and last matched.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Cve2.Bradefen
{
    [DataContract]
    public class Cve2BradefenApplicationVersionDTO : BaseDTO
    {
        [DataMember]
        public string BradefenApplicationVersion { get; set; }

        [DataMember]
        public int Cve2BradefenApplicationI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime LastMatchedDate { get; set; }
    }
}
