/*
 * Declares no named values; its default value, 0, has no name.
 */
namespace GarteRex.Interfaces.ChecklistArea
{
    public enum ChecklistRecurrenceDaySeedOption
    {
    }
}
