/*
 * Data contract declaring no members; serialization writes no fields for it.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Cve2
{
    [DataContract]
    public class Cve2BradefenMatchingRuleSetFilter
    {
    }
}
