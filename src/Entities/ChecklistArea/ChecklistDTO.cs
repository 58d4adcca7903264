/*
 * Data contract for one checklist: an optional customer and creator, a name, a status, a
 * description, and a template flag with an optional link to the template it was made from.
 */
using System.ComponentModel;
using System.Runtime.Serialization;


namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistDTO : BaseDTO
	{
		/// <summary>
		/// Nullable, so a checklist can exist without a customer.
		/// </summary>
		[DataMember]
		public virtual int? CustomerI3D { get; set; }

		[DataMember]
		public virtual string Name { get; set; }

		[DataMember]
		public virtual int Status { get; set; }
		
		[DataMember]
		public virtual int? CreatedByPersonalI3D { get; set; }

		[DataMember]
		public virtual bool IsTemplate { get; set; }

		[DataMember]
		public virtual int? TemplateI3D { get; set; }

		[DataMember]
		public virtual string Description { get; set; }
	}
}
