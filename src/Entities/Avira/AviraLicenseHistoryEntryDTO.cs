/*
 * Serializable record of one license history entry: the account I3D, the OTC, when the entry was
 * recorded, the runtime in months, total and active license counts, and the expiration date.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Avira
{
    /// <summary>
    /// Marked both DataContract and Serializable, so it can pass through data contract serializers
    /// and through those that read the Serializable attribute.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AviraLicenseHistoryEntryDTO : BaseDTO
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string OTC { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public int LicenseRuntimeInMonths { get; set; }

        [DataMember]
        public int LicenseCount { get; set; }

        [DataMember]
        public int ActiveLicenseCount { get; set; }

        [DataMember]
        public DateTime ExpirationDate { get; set; }
    }
}
