/*
 * Declares no data members; Login receives a Request<LoginRequest> with Data left null.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.RestRequests
{
    [DataContract]
    public class LoginRequest
    {
    }
}
