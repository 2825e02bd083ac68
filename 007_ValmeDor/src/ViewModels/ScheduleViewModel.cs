/*
 * Holds schedule data that pairs each user-entered value with a calculated one and exposes the
 * effective value as the input when present, otherwise the calculated value. MapOutput copies a
 * computed Schedule into TasksOutput in two passes: first it creates the task view models, then it
 * links predecessors by Id. It then refills TasksInput from a clone of that list. MapInput goes
 * the other way and writes the labor burn rate plus each input task's Id, duration override and
 * start override into a Schedule.
 */
using ValmeDor.Calc.Fabrication;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Each timing value exists twice: as an Input override set through SetInput and as a Calc
    /// result set through SetOutput. EndTime has only one stored value.
    /// </summary>
    public class ScheduleTaskViewModel : MeasurableViewModel
    {
        private DateTime? startTimeInput;
        private double? durationInput;
        private DateTime? startTimeCalc;
        private double? durationDaysCalc;

        public List<ScheduleTaskViewModel> Predecessors { get; } = new List<ScheduleTaskViewModel>();
        public string Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// This value is derived from the pair, so JsonIgnore keeps it out of JSON output and only
        /// the stored Input and Calc values carry the data.
        /// </summary>
        [JsonIgnore]
        public DateTime? StartTime => StartTimeInput ?? StartTimeCalc;

        [Display(Name = "Start time", Description = "The day that the task begins")]
        public DateTime? StartTimeInput
        {
            get => startTimeInput;
            set => SetInput(ref startTimeInput, value);
        }

        public DateTime? StartTimeCalc
        {
            get => startTimeCalc;
            set => SetOutput(ref startTimeCalc, value);
        }

        public DateTime? EndTime { get; set; }

        [JsonIgnore]
        public double? DurationDays => DurationDaysInput ?? DurationDaysCalc;

        [Display(Name = "Duration", Description = "The time span between when the task begins and ends")]
        public double? DurationDaysInput
        {
            get => durationInput;
            set => SetInput(ref durationInput, value);
        }

        public double? DurationDaysCalc
        {
            get => durationDaysCalc;
            set => SetOutput(ref durationDaysCalc, value);
        }
    }

    public class ScheduleViewModel : MeasurableViewModel
    {
        private double? laborBurnRateInput;
        private double? deliveryWeeksInput;

        public ScheduleViewModel()
        {
            TasksInput.ChainInputRevisedEvents(this);
            TasksInput.InitializeUomsWhenItemsAreAdded();
            TasksOutput.InitializeUomsWhenItemsAreAdded();
        }

        /// <summary>
        /// Follows the same override rule: with DeliveryWeeksInput 12 and DeliveryWeeksCalc 10 it
        /// returns 12, and with no input it returns 10.
        /// </summary>
        public double? DeliveryWeeksQuoted => DeliveryWeeksInput ?? DeliveryWeeksCalc;
        public double? DeliveryWeeksCalc { get; set; }

        [Display(Name = "Delivery", Description = "The time span from ordering to completed fabrication of the heat exchanger.")]
        public double? DeliveryWeeksInput
        {
            get => deliveryWeeksInput;
            set => SetInput(ref deliveryWeeksInput, value);
        }
        public double? LaborBurnRateCalc { get; set; }

        [Display(Name = "Labor burn rate", Description = "The amount of hours/day spent fabricating the bundle, channel, shell, or doing final assembly.")]
        public double? LaborBurnRateInput
        {
            get => laborBurnRateInput;
            set => SetInput(ref laborBurnRateInput, value);
        }

        [Display(Name = "PO start date", Description = "The date that the purchase order is executed.")]
        public DateTime? PoStartDateInput { get; set; }
        public DateTime? PoStartDateCalc { get; set; }

        public BindingList<ScheduleTaskViewModel> TasksOutput { get; } = new BindingList<ScheduleTaskViewModel>();
        public BindingList<ScheduleTaskViewModel> TasksInput { get; } = new BindingList<ScheduleTaskViewModel>();

        public void MapOutput(Schedule schedule)
        {
            DeliveryWeeksCalc = schedule.DeliveryWeeksCalc;
            LaborBurnRateCalc = schedule.LaborBurnRateCalc;
            TasksOutput.Clear();

            foreach (var activity in schedule.Tasks)
            {
                // Times are cut to midnight with .Date, and a missing start or end time becomes
                // DateTime.MinValue rather than null. Durations become fractional days; for
                // example, a 36-hour TimeSpan becomes 1.5.
                TasksOutput.Add(new ScheduleTaskViewModel()
                {
                    Id = activity.Id,
                    StartTimeCalc = activity.StartTime.GetValueOrDefault().Date,
                    StartTimeInput = activity.StartTimeInput,
                    DurationDaysCalc = activity.DurationCalc.TotalDays,
                    DurationDaysInput = activity.DurationInput?.TotalDays,
                    EndTime = activity.EndTime.GetValueOrDefault().Date,
                    Name = activity.Name
                });
            }

            // A second pass is needed because a predecessor can come later in schedule.Tasks than
            // the task that depends on it. If an Id appears more than once, the first matching
            // view model is used.
            foreach (var activity in schedule.Tasks)
            {
                var activityVm = TasksOutput.FirstOrDefault(x => x.Id == activity.Id);
                foreach (var predecessor in activity.Predecessors)
                {
                    activityVm.Predecessors.Add(TasksOutput.FirstOrDefault(x => x.Id == predecessor.Id));
                }
            }

            // This runs after linking, so the list passed to Clone already carries the predecessor
            // links.
            TasksInput.ReplaceList( TasksOutput.Clone());

        }

        /// <summary>
        /// Appends to schedule.Tasks without clearing it, so calling it twice on the same schedule
        /// adds each task twice. Only Id and the two overrides are carried over from each task.
        /// </summary>
        public void MapInput(Schedule schedule)
        {
            schedule.LaborBurnRateInput = LaborBurnRateInput;
            foreach (var item in TasksInput)
            {
                // Days become a TimeSpan again, so 1.5 gives 36 hours. The cast to TimeSpan? lets
                // the conditional yield null when there is no duration override.
                schedule.Tasks.Add(new ScheduleTask()
                {
                    Id = item.Id,
                    DurationInput = item.DurationDaysInput != null ? (TimeSpan?)TimeSpan.FromDays(item.DurationDaysInput.Value) : null,
                    StartTimeInput = item.StartTimeInput
                });

            }

        }
    }
}
