/*
 * Base reply holding only a status, as CheckConnection returns.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Messages
{
    [DataContract]
    public class Response
    {
        [DataMember]
        public StatusCode Status { get; set; }
    }
}
