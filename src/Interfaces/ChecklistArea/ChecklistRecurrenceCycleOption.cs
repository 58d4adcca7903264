/*
 * Four recurrence cycles, with underlying values running from Daily 0 to Yearly 3.
 */
namespace GarteRex.Interfaces.ChecklistArea
{
    public enum ChecklistRecurrenceCycleOption
    {
        Daily,
        Weekly,
        Monthly,
        Yearly
    }
}
