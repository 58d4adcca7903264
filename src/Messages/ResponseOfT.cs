/*
 * Adds results as a list; single answers such as Login's ticket sit at index 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Messages
{
    [DataContract]
    public class Response<T> : Response
    {
        [DataMember]
        public List<T> Result { get; set; }
    }
}
