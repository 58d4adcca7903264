/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.Interfaces.Avira
{
    [DataContract]
    public class AviraOTCInformationFilter
    {
    }
}
