/*
 * Decides, for each scheduled workflow that the base class loads by GetScriptCriteria, whether it
 * is due now, and updates LastRun and RunNow after a start. RunNow forces a start regardless of
 * schedule. Otherwise an active workflow is checked by StartMode against the local clock,
 * StartTime, LastRun and the recurrence fields. Each check compares DateTime.Now with LastRun, so
 * AfterWorkFlowStarted setting LastRun is what stops the same schedule firing again on the next
 * tick.
 */
using System;
using System.Globalization;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;

namespace QuabeRa.Automation.Core.Services
{

    public class ScheduledWorkflowStartService : WorkflowStartService<ScheduledWorkflow>
    {
        public ScheduledWorkflowStartService(TimeSpan requestsDetectionPeriod) : base(requestsDetectionPeriod)
        { }
        protected override bool NeedToStartWorkflow(ScheduledWorkflow workflow)
        {
            // RunNow is tested before IsActive, so an inactive workflow still starts when RunNow
            // is set.
            if (workflow.RunNow)
            {
                return true;
            }
            else if (!workflow.IsActive)
            {
                return false;
            }
            else if (workflow.IsActive)
            {
                // Any StartMode other than the three handled here is never due.
                switch (workflow.StartMode)
                {
                    case StartMode.Daily:
                        return CheckDaily(workflow);
                    case StartMode.OneTime:
                        return CheckOneTime(workflow);
                    case StartMode.Weekly:
                        return CheckWeekly(workflow);
                    default:
                        return false;
                }
            }
            return false;
        }

        private bool CheckOneTime(ScheduledWorkflow workflow)
        {
            // Due on the first tick at or after StartTime on any day other than LastRun's date.
            // For example, LastRun yesterday at 09:05, StartTime 09:00 and now 09:01 give true.
            if (DateTime.Now.Date == workflow.LastRun.Date)
            {
                return false;
            }

            if (DateTime.Now.TimeOfDay >= workflow.StartTime)
            {
                return true;
            }

            return false;
        }

        private bool CheckDaily(ScheduledWorkflow workflow)
        {
            DateTime currentDateTime = DateTime.Now;
            // All three recurrence rules apply only once today's time of day has reached
            // StartTime, and meeting any one of them makes the workflow due.
            if (currentDateTime.TimeOfDay >= workflow.StartTime)
            {
                DateTime lastRunningDateTime = workflow.LastRun;
                // RecurEveryDays of 0 or 1 means daily: the workflow is due on the first
                // qualifying tick of any date later than LastRun's date.
                if (workflow.RecurEveryDays <= 1)
                {
                    currentDateTime = DateTime.Now;
                    var currentDay = currentDateTime.Date;
                    var lastRunningDate = workflow.LastRun;
                    if (currentDay > lastRunningDate.Date)
                    {
                        return true;
                    }
                }
                if (workflow.RecurEveryDays > 1)
                {
                    DateTime now = DateTime.Now;
                     var lastRunningDate = workflow.LastRun;
                    // LastRun's date is taken and StartTime is added to it: LastRun at 14:30,
                    // RecurEveryDays 3 and StartTime 08:00 give a due time three days later
                    // at 08:00.
                    var nextProcessDay = lastRunningDate.Date.AddDays(workflow.RecurEveryDays);
                    if (now >= nextProcessDay.Add(workflow.StartTime))
                    {
                        return true;
                    }
                }
                // Repeats within a day: with LastRun 09:10 and RecurEveryMinutes 15, any tick at
                // 09:25 or later is due.
                if (workflow.RecurEveryMinutes > 0)
                {
                    var now = DateTime.Now;
                    var lastRunningDate = workflow.LastRun;
                    if (now >= lastRunningDate.AddMinutes(workflow.RecurEveryMinutes))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private bool CheckWeekly(ScheduledWorkflow workflow)
        {
            // Only days whose flag is set qualify; with no flags set the workflow is never due.
            if ((workflow.Monday && DateTime.Now.DayOfWeek == DayOfWeek.Monday) 
                || (workflow.Tuesday && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday) 
                || (workflow.Wednesday && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) 
                || (workflow.Thursday && DateTime.Now.DayOfWeek == DayOfWeek.Thursday) 
                || (workflow.Friday && DateTime.Now.DayOfWeek == DayOfWeek.Friday) 
                || (workflow.Saturday && DateTime.Now.DayOfWeek == DayOfWeek.Saturday) 
                || (workflow.Sunday && DateTime.Now.DayOfWeek == DayOfWeek.Sunday))
            {
                if (DateTime.Now.TimeOfDay >= workflow.StartTime)
                {
                    CultureInfo cultureInfo = CultureInfo.CurrentCulture;
                    CalendarWeekRule weekRule = CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
                    // Week numbers use the current culture's week rule with Monday as the first
                    // day, for both now and LastRun.
                    var currentWeekNumberInYear = cultureInfo.Calendar.GetWeekOfYear(DateTime.Now, weekRule, DayOfWeek.Monday);

                    var weekNumberBasedOnLastRunning = cultureInfo.Calendar.GetWeekOfYear(workflow.LastRun, weekRule, DayOfWeek.Monday);
                    var lastRunningDate = workflow.LastRun;
                    // RecurEveryWeeks of 0 or 1 lets the first qualifying tick of any later day
                    // start it.
                    if (workflow.RecurEveryWeeks <= 1)
                    {
                        if (DateTime.Now.Date > workflow.LastRun.Date)
                        {
                            return true;
                        }
                    }
                    // Example: a LastRun in week 10 with RecurEveryWeeks 2 becomes due in week 12
                    // or later. The inequality check excludes LastRun's own week even when
                    // RecurEveryWeeks is 0.
                    if (weekNumberBasedOnLastRunning != currentWeekNumberInYear && currentWeekNumberInYear >= weekNumberBasedOnLastRunning + workflow.RecurEveryWeeks)
                    {
                        return true;
                    }
                    // Minute repetition on a qualifying day after StartTime, as in CheckDaily.
                    if (workflow.RecurEveryMinutes > 0)
                    {
                        if (DateTime.Now >= workflow.LastRun.AddMinutes(workflow.RecurEveryMinutes))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Criteria text, handed to the base class, that limits candidates to active rows or rows
        /// flagged RunNow, matching the first tests in NeedToStartWorkflow.
        /// </summary>
        protected override string GetScriptCriteria()
        {
            return "IsActive = True or RunNow = True";
        }

        protected override void AfterWorkFlowStarted(ScheduledWorkflow workflow, Guid startWorkflow)
        {
            // LastRun becomes the start time that every check compares against; clearing RunNow
            // makes a forced run happen once.
            workflow.LastRun = DateTime.Now;
            if (workflow.RunNow)
            {
                workflow.RunNow = false;
            }
        }
    }
}
