/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.CveArea.NoMatch
{
    [DataContract]
    public class NoMatchSupplierRequest
    {
    }
}
