/*
 * Data contract for a category: a name, a description, image bytes, a status, an optional parent
 * for nesting, and a template flag with an optional template link.
 */
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistVirtualObjectCategoryDTO : BaseDTO
	{
		[DataMember]
		public virtual string Name { get; set; }

		[DataMember]
		public virtual string Description { get; set; }

		/// <summary>
		/// The image travels as raw bytes inside each serialized message, so its size adds to every
		/// transfer.
		/// </summary>
		[DataMember]
		public virtual byte[] Image { get; set; }

		[DataMember]
		public virtual int Status { get; set; }

		[DataMember]
		public virtual int? ParentI3D { get; set; }

		[DataMember]
		public virtual bool IsTemplate { get; set; }

		[DataMember]
		public virtual int? TemplateI3D { get; set; }
	}
}
