/*
 * Data contract for a workplan: a template flag and link, a name and description, an optional
 * checklist and recurrence, a required category, optional start and end times, a nullable
 * recurrence-default flag and an optional origin workplan.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistWorkplanDTO : BaseDTO
	{
		[DataMember]
		public virtual int? TemplateI3D { get; set; }

		[DataMember]
		public virtual bool IsTemplate { get; set; }

		[DataMember]
		public virtual string Name { get; set; }

		[DataMember]
		public virtual string Description { get; set; }

		[DataMember]
		public virtual int? ChecklistI3D { get; set; }

		/// <summary>
		/// Non-nullable, unlike the other links, so the serialized object always carries a category
		/// value, 0 if none was set.
		/// </summary>
		[DataMember]
		public virtual int CategoryI3D { get; set; }

		[DataMember]
		public virtual int? RecurrenceI3D { get; set; }

		[DataMember]
		public virtual DateTime? StartDateTime { get; set; }

		[DataMember]
		public virtual DateTime? EndDateTime { get; set; }

		[DataMember]
		public virtual bool? IsRecurrenceDefault { get; set; }

		[DataMember]
		public virtual int? OriginWorkplanI3D { get; set; }
	}
}
