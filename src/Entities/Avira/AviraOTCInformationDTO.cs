/*
 * Data contract describing one OTC and its use: the OSID, the first and last activation dates, an
 * e-mail address, and the user count, runtime, product ID and product name of the Avira license
 * behind it.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Avira
{
    [DataContract]
    public class AviraOTCInformationDTO : BaseDTO
    {
        [DataMember]
        public string OSID { get; set; }

        [DataMember]
        public DateTime FirstActivationDate { get; set; }

        [DataMember]
        public DateTime LastActivationDate { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string OTC { get; set; }

        /// <summary>
        /// The Avira members are virtual, unlike the ones above, so a subclass or proxy can
        /// override them.
        /// </summary>
        [DataMember]
        public virtual int AviraUsers { get; set; }

        [DataMember]
        public virtual int AviraRuntime { get; set; }

        [DataMember]
        public virtual int AviraProductID { get; set; }

        [DataMember]
        public virtual string AviraProductName { get; set; }
    }
}
