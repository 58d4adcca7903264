/*
 * One inventory entry whose publisher, display name and version BradefenSoftwareNameTrimHelper
 * overwrites in place; I3D comes from BaseDTO.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.Cve2.Bradefen
{
    [DataContract]
    public class AssetManagementApplicationMediumDTO : BaseDTO
    {
        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
