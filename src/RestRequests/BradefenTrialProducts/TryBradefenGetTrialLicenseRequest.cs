/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.RestRequests.BradefenTrialProducts
{
    [DataContract]
    public class TryBradefenGetTrialLicenseRequest
    {
    }
}
