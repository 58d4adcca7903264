/*
 * Query criteria for worksteps by I3D, workplan, template, resource, finished state, template flag
 * and name. Each nullable member can be left unset, and DefaultValue only describes defaults.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

 
namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistWorkstepFilter
	{
		[DataMember]
		[DefaultValue(0)]
		public int I3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? WorkplanI3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? WorkstepTemplateI3D { get; set; }

		[DataMember]
		[DefaultValue(null)]
		public int? RessourceI3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public bool? Finished { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public bool? IsTemplate { get; set; }

		[DataMember]
		[DefaultValue("")]
		public string Name { get; set; }
	}
}
