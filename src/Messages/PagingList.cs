/*
 * Derives from List<T> and adds nothing, so it has only List<T>'s members.
 */
using System.Collections.Generic;

namespace GarteRex.WebServices.Core.Messages
{
    public class PagingList<T> : List<T>
    {
    }
}
