/*
 * Has the monthly option's two names but is a separate enum type without implicit conversion.
 */
namespace GarteRex.Interfaces.ChecklistArea
{
    public enum ChecklistRecurrenceYearlyOption
    {
        DayFromMonth,
        DaySeedOption
    }
}
