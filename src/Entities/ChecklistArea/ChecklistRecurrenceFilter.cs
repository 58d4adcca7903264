/*
 * Filter for recurrences that holds only an I3D; its DefaultValue of 0 is metadata, not an
 * initialiser.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistRecurrenceFilter
	{
		[DataMember]
		[DefaultValue(0)]
		public int I3D { get; set; }
	}
}
