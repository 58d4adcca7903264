/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.RestRequests.Cve2
{
    [DataContract]
    public class Cve2UpdateLastMatchedDateRequest
    {
    }
}
