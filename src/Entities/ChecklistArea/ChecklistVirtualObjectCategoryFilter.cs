/*
 * Query criteria for categories by I3D, parent, template link, template flag and name. Nullable
 * members can stay unset, and the DefaultValue attributes do not initialise anything.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

 
namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistVirtualObjectCategoryFilter
	{
		[DataMember]
		[DefaultValue(0)]
		public int I3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? ParentI3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? TemplateI3D { get; set; }

		[DataMember]
		[DefaultValue(null)]
		public bool? IsTemplate { get; set; }

		[DataMember]
		[DefaultValue("")]
		public string Name { get; set; }
	}
}
