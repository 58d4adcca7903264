/*
 * Data contract linking an application name from the imported data to its publisher record and,
 * optionally, to a Cve2 application. It also records when the link was created and when it last
 * matched.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Cve2.Bradefen
{
    [DataContract]
    public class Cve2BradefenApplicationDTO : BaseDTO
    {
        [DataMember]
        public int Cve2BradefenPublisherI3D { get; set; }

        [DataMember]
        public string BradefenApplicationName { get; set; }

        /// <summary>
        /// Nullable, so a name can be stored before it is linked to a Cve2 application.
        /// </summary>
        [DataMember]
        public int? Cve2ApplicationI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime LastMatchedDate { get; set; }
    }
}
