/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.Interfaces.DeployablePackages
{
    [DataContract]
    public class DeployablePackageFilter
    {
    }
}
