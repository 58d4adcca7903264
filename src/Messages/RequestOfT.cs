/*
 * Request plus a typed Data payload; Ticket and Data are both data members.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Messages
{
    [DataContract]
    public class Request<T> : Request
    {
        [DataMember]
        public T Data { get; set; }
    }
}
