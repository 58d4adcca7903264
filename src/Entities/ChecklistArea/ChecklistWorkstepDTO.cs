/*
 * Data contract for one workstep: its workplan, the template it came from, a template flag, a
 * position, a name and description, a duration in minutes, a finished flag and an optional
 * resource.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistWorkstepDTO : BaseDTO
	{
		[DataMember]
		public virtual int? WorkplanI3D { get; set; }

		[DataMember]
		public virtual int? WorkstepTemplateI3D { get; set; }

		[DataMember]
		public virtual bool IsTemplate { get; set; }

		[DataMember]
		public virtual int? OrderNumber { get; set; }

		[DataMember]
		public virtual string Description { get; set; }

		[DataMember]
		public virtual string Name { get; set; }

		[DataMember]
		public virtual int DurationMinutes { get; set; }

		/// <summary>
		/// A nullable bool, so a workstep can be finished, not finished or unset.
		/// </summary>
		[DataMember]
		public virtual bool? Finished { get; set; }

		[DataMember]
		public virtual int? RessourceI3D { get; set; }
	}
}
