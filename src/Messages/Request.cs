/*
 * Base request holding the Login ticket; IsValidTicket takes just this.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Messages
{
    [DataContract]
    public class Request
    {
        [DataMember]
        public string Ticket { get; set; }
    }
}
