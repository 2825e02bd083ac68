/*
 * How often a scheduled workflow starts: once only, every day, or every week.
 */
namespace QuabeRa.Automation.BusinessObjects.ScheduledWorkflows
{
    public enum StartMode
    {
        OneTime = 0,
        Daily = 1,
        Weekly = 2
    }
}
