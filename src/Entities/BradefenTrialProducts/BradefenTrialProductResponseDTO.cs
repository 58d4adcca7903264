/*
 * Reply to a trial check: whether a trial may start, the application GUID, and the trial's start
 * and expiry dates as non-nullable DateTime values.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.BradefenTrialProducts
{
    [DataContract]
    public class BradefenTrialProductResponseDTO
    {
        [DataMember]
        public bool IsTrialPossible { get; set; }

        [DataMember]
        public string ApplicationGuid { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime ExpireDate { get; set; }
    }
}
