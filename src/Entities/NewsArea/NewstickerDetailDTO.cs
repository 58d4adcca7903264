/*
 * Adds no members; its data contract carries only BaseDTO's I3D.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.NewsArea
{
    [DataContract]
    public class NewstickerDetailDTO : BaseDTO
    {
    }
}
