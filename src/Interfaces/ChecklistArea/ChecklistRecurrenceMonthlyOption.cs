/*
 * Two monthly choices, with values DayFromMonth 0 and DaySeedOption 1.
 */
namespace GarteRex.Interfaces.ChecklistArea
{
    public enum ChecklistRecurrenceMonthlyOption
    {
        DayFromMonth,
        DaySeedOption
    }
}
