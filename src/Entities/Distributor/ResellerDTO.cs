/*
 * Adds no members; its data contract carries only BaseDTO's I3D.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Distributor
{
    [DataContract]
    public class ResellerDTO : BaseDTO
    {
    }
}
