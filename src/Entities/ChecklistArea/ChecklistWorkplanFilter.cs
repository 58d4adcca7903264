/*
 * Query criteria for workplans by I3D, template, checklist, category, recurrence, origin workplan,
 * name and template flag. The DefaultValue attributes only describe defaults and do not set them.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

 
namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistWorkplanFilter
	{
		[DataMember]
		[DefaultValue(0)]
		public int I3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? TemplateI3D { get; set; }

		[DataMember]
		[DefaultValue(null)]
		public int? ChecklistI3D { get; set; }

		/// <summary>
		/// CategoryI3D is a plain int, so an unset value is 0, whatever its DefaultValue attribute
		/// names.
		/// </summary>
		[DataMember]
		[DefaultValue(null)]
		public int CategoryI3D { get; set; }
		
		[DataMember]
		[DefaultValue(null)]
		public int? RecurrenceI3D { get; set; }

		[DataMember]
		[DefaultValue(null)]
		public int? OriginWorkplanI3D { get; set; }

		[DataMember]
		[DefaultValue("")]
		public string Name { get; set; }

		[DataMember]
		[DefaultValue(null)]
		public bool? IsTemplate { get; set; }
	}
}
