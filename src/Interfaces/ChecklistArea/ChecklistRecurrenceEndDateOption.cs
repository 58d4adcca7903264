/*
 * Two ways a recurrence ends: EndAfterAmountCreatedChecklist is 0, EndDateTime 1.
 */
namespace GarteRex.Interfaces.ChecklistArea
{
    public enum ChecklistRecurrenceEndDateOption
    {
        EndAfterAmountCreatedChecklist,
        EndDateTime
    }
}
