/*
 * Base data contract that gives each derived DTO its serialized integer I3D.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities
{
    [DataContract]
    [Serializable]
    public class BaseDTO
    {
        [DataMember]
        public int I3D { get; set; }
    }
}
