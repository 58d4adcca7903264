/*
 * Data contract for a recurring schedule tied to an optional default checklist. It holds a start
 * time, a buffer in minutes and how the series ends, by a count of created checklists or an end
 * date chosen through EndDateOption. It also holds the cycle kind and separate settings for daily,
 * weekly, monthly and yearly cycles.
 */
using System;
using System.Runtime.Serialization;

namespace GarteRex.WebServices.Core.Entities.ChecklistArea
{
    [DataContract]
	public class ChecklistRecurrenceDTO : BaseDTO
	{
		[DataMember]
		public virtual DateTime StartDateTime { get; set; }

		/// <summary>
		/// A plain int, so the type itself limits neither its sign nor its size.
		/// </summary>
		[DataMember]
		public virtual int BufferInMinutes { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceEndDateOption EndDateOption { get; set; }

		/// <summary>
		/// Both end values are nullable, so a series can be stored with no count limit and no end
		/// date.
		/// </summary>
		[DataMember]
		public virtual int? EndAfterAmountCreatedChecklist { get; set; }

		[DataMember]
		public virtual DateTime? EndDateTime { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceCycleOption CycleOption { get; set; }

		[DataMember]
		public virtual int Status { get; set; }

		/// <summary>
		/// Nullable, so a recurrence can exist without a default checklist.
		/// </summary>
		[DataMember]
		public virtual int? DefaultChecklistI3D { get; set; }

		/// <summary>
		/// The seven weekday flags are independent bools, so any number of days, none included, can
		/// be set at once.
		/// </summary>
		[DataMember]
		public virtual bool Monday { get; set; }

		[DataMember]
		public virtual bool Tuesday { get; set; }

		[DataMember]
		public virtual bool Wednesday { get; set; }
		
		[DataMember]
		public virtual bool Thursday { get; set; }
		
		[DataMember]
		public virtual bool Friday { get; set; }
		
		[DataMember]
		public virtual bool Saturday { get; set; }
		
		[DataMember]
		public virtual bool Sunday { get; set; }
		
		/// <summary>
		/// From here on every cycle setting is nullable, so the settings of the cycles that are not
		/// in use can stay empty.
		/// </summary>
		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceDailyOption? DailyOption { get; set; }

		[DataMember]
		public virtual int? DailySeed { get; set; }

		[DataMember]
		public virtual int? WeeklySeed { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceMonthlyOption? MonthlyOption { get; set; }

		[DataMember]
		public virtual int? MonthlyDayFromMonth { get; set; }

		[DataMember]
		public virtual int? MonthlySeed { get; set; }

		/// <summary>
		/// Monthly and yearly cycles use the same ChecklistRecurrenceDaySeedOption and
		/// ChecklistRecurrenceDayOption enum types, so the two groups have the same shape.
		/// </summary>
		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceDaySeedOption? MonthlyDaySeedOption { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceDayOption? MonthlyDayOption { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceYearlyOption? YearlyOption { get; set; }

		[DataMember]
		public virtual int? YearlySeed { get; set; }

		[DataMember]
		public virtual int? YearlyDayFromMonth { get; set; }

		/// <summary>
		/// An int, not an enum, so the type does not limit it to a range of months.
		/// </summary>
		[DataMember]
		public virtual int? YearlyMonth { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceDaySeedOption? YearlyDaySeedOption { get; set; }

		[DataMember]
		public virtual Interfaces.ChecklistArea.ChecklistRecurrenceDayOption? YearlyDayOption { get; set; }
	}
}
