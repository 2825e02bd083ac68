/*
 * Builds a fabrication schedule for a shell-and-tube exchanger, a vessel or an air cooler as a
 * list of dependent tasks, and derives the delivery time in whole weeks. Each CalcSchedule
 * overload stores the equipment in a shared field and creates tasks with fixed, lead-time or
 * labor-based durations, linked through predecessor lists. It then copies user-entered start times
 * and durations from the previous task list by Id and computes end times for tasks that already
 * have a start. CalcTimes then propagates start times pass by pass through the dependency graph.
 * The span from the earliest start to the latest end gives DeliveryWeeksCalc.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Fabrication
{
    public class Schedule
    {
        /// <summary>
        /// Replaced with a fresh list on every CalcSchedule call. The previous list is read once to
        /// carry user inputs across by task Id, so changing an Id loses the inputs saved under it.
        /// </summary>
        public List<ScheduleTask> Tasks { get; private set; } = new List<ScheduleTask>();

        /// <summary>
        /// Set at the start of each CalcSchedule overload. GetFabricationTimeSpan and
        /// GetAirCoolerStructureTimeSpan read its ExchCount, so they must only run after that
        /// assignment.
        /// </summary>
        private HeatExchanger HeatExchanger;

        /// <summary>
        /// Set by each CalcSchedule to the days from the earliest start to the latest end, divided
        /// by 7 and rounded up.
        /// </summary>
        public double? DeliveryWeeksCalc { get; set; }

        /// <summary>
        /// A user-entered rate takes precedence over the calculated one.
        /// </summary>
        public double? LaborBurnRate => LaborBurnRateInput ?? LaborBurnRateCalc;
        public double? LaborBurnRateCalc { get; private set; } = 5;//hrs/day
        public double? LaborBurnRateInput { get; set; }


        public void CalcSchedule(ShellTube ShellTube)
        {
            // Assigned before any task is built, because the fabrication-time helpers called in
            // the task initializers below read ExchCount from this field.
            HeatExchanger = ShellTube;

            // This is the only task created with a start time, and it anchors the chain at
            // midnight today. Every other start is derived from predecessors' end times unless a
            // restored start input pins it.
            var ta = new ScheduleTask()
            {
                Id = "purchase_order_recieved",
                Name = "Purchase order received",
                StartTimeCalc = DateTime.Today.Date,
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            var tb = new ScheduleTask()
            {
                Id = "calculations",
                Name = "Calculations, engineering, drafting",
                Predecessors = { ta },
                DurationCalc = new TimeSpan(21, 0, 0, 0),
            };

            var tc = new ScheduleTask()
            {
                Id = "drawing_review",
                Name = "Drawing review",
                Predecessors = { tb },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var td = new ScheduleTask()
            {
                Id = "drawing_revision",
                Name = "Drawing revision and re-submission",
                Predecessors = { tc },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var te = new ScheduleTask()
            {
                Id = "drawing_issued_to_shop",
                Name = "Drawings issued to shop",
                Predecessors = { td },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            // This task depends only on the purchase order, so tube procurement runs in parallel
            // with the engineering and drawing chain. A tube part with no delivery weeks falls
            // back to 7 days.
            var tf = new ScheduleTask()
            {
                Id = "purchase_tubes",
                Name = "Purchase tubes",
                Predecessors = { ta },
                DurationCalc = GetPartTimeSpan(ShellTube.Bundle.Tubes) ?? new TimeSpan(7, 0, 0, 0),
            };

            // Picks the included non-tube part with the largest DeliveryWeeks, which sets the
            // material lead time. Null weeks sort lowest, so in descending order a part with weeks
            // wins over one without. When no part qualifies, the task falls back to 7 days.
            var tg = ShellTube.Parts.Where(x => x != ShellTube.Bundle.Tubes && x.IncludeInEstimate).OrderByDescending(x => x.DeliveryWeeks).FirstOrDefault();
            var th = new ScheduleTask()
            {
                Id = "purchase_remaining_material",
                Name = "Purchase remaining material",
                Predecessors = { te },
                DurationCalc = GetPartTimeSpan(tg) ?? new TimeSpan(7, 0, 0, 0),
            };

            // Channel and shell assembly both wait only on material, so they run in parallel with
            // each other and with bundle assembly.
            var ti = new ScheduleTask()
            {
                Id = "channel_assembly",
                Name = "Channel assembly",
                Predecessors = { th },
                DurationCalc = GetFabricationTimeSpan(ShellTube.ChannelAssembly.Activities),
            };

            var tj = new ScheduleTask()
            {
                Id = "shell_assembly",
                Name = "Shell assembly",
                Predecessors = { th },
                DurationCalc = GetFabricationTimeSpan(ShellTube.ShellAssembly.Activities),
            };

            // Bundle assembly needs both the remaining material and the tubes, so its start is the
            // later of the two end times.
            var tk = new ScheduleTask()
            {
                Id = "bundle_assembly",
                Name = "Bundle assembly",
                Predecessors = { th, tf },
                DurationCalc = GetFabricationTimeSpan(ShellTube.Bundle.Activities),
            };

            // Starts at the latest end among the three sub-assemblies.
            var tl = new ScheduleTask()
            {
                Id = "final_assembly",
                Name = "Final assembly",
                Predecessors = { ti, tj, tk },
                DurationCalc = GetFabricationTimeSpan(ShellTube.ShellAssembly.Activities),
            };

            var tm = new ScheduleTask()
            {
                Id = "inspection",
                Name = "Inspection",
                Predecessors = { tl },
                DurationCalc = TimeSpan.FromDays(1),
            };

            var tn = new ScheduleTask()
            {
                Id = "shipping_prep",
                Name = "Shipping prep",
                Predecessors = { tm },
                DurationCalc = TimeSpan.FromDays(1),
            };

            var to = new ScheduleTask()
            {
                Id = "ready_to_ship",
                Name = "Ready to ship",
                Predecessors = { tn },
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            // Snapshot of the previous list, taken before Tasks is replaced, so saved inputs can
            // still be looked up once the new tasks exist.
            var oldTasks = new List<ScheduleTask>(Tasks);
            Tasks = new List<ScheduleTask>() { ta, tb, tc, td, te, tf, th, ti, tj, tk, tl, tm, tn, to };

            // When the tubes are excluded from the estimate, the tube task is dropped and its link
            // from bundle assembly must go too. A task outside the list never gets an end time, so
            // bundle assembly and everything after it would then never get one either.
            if (!ShellTube.Bundle.Tubes.IncludeInEstimate)
            {
                Tasks.Remove(tf);
                tk.Predecessors.Remove(tf);
            }

            // Restores user-entered start times and durations by matching Id. Calculated values
            // stay on the new tasks, so only overrides carry across recalculations.
            foreach (var task in Tasks)
            {
                var oldTask = oldTasks.FirstOrDefault(x => x.Id == task.Id);
                if (oldTask != null)
                {
                    task.StartTimeInput = oldTask.StartTimeInput;
                    task.DurationInput = oldTask.DurationInput;
                }
            }
            // Before propagation, only the purchase order task and tasks with a restored start
            // input have a start time. A start input therefore fixes a task's start regardless of
            // its predecessors.
            foreach (var task in Tasks)
            {
                if (task.StartTime.HasValue)
                {
                    task.CalcEndTime();
                }
            }

            CalcTimes(Tasks);

            // LINQ Max and Min over nullable dates skip nulls. Example: a start today and a last
            // end 45 days later give 45 / 7 = 6.43, rounded up to 7 weeks. If either bound is
            // null, the span counts as zero weeks.
            var maxDate = Tasks.Max(x => x.EndTime);
            var minDate = Tasks.Min(x => x.StartTime);

            var span = maxDate - minDate;
            DeliveryWeeksCalc = Math.Ceiling((span ?? TimeSpan.FromDays(0)).TotalDays / 7);
        }

        /// <summary>
        /// Same flow as the shell-and-tube overload, but one purchase task covers all included
        /// parts and a single assembly step follows, so the chain is strictly sequential.
        /// </summary>
        public void CalcSchedule(Vessel vessel)
        {
            HeatExchanger = vessel;

            var ta = new ScheduleTask()
            {
                Id = "purchase_order_recieved",
                Name = "Purchase order received",
                StartTimeCalc = DateTime.Today.Date,
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            var tb = new ScheduleTask()
            {
                Id = "calculations",
                Name = "Calculations, engineering, drafting",
                Predecessors = { ta },
                DurationCalc = new TimeSpan(21, 0, 0, 0),
            };

            var tc = new ScheduleTask()
            {
                Id = "drawing_review",
                Name = "Drawing review",
                Predecessors = { tb },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var td = new ScheduleTask()
            {
                Id = "drawing_revision",
                Name = "Drawing revision and re-submission",
                Predecessors = { tc },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var te = new ScheduleTask()
            {
                Id = "drawing_issued_to_shop",
                Name = "Drawings issued to shop",
                Predecessors = { td },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            // Tubes are not separated out here. The included part with the largest DeliveryWeeks
            // sets the purchase duration, defaulting to 7 days.
            var tg = vessel.Parts.Where(x => x.IncludeInEstimate).OrderByDescending(x => x.DeliveryWeeks).FirstOrDefault();
            var th = new ScheduleTask()
            {
                Id = "purchase_material",
                Name = "Purchase material",
                Predecessors = { te },
                DurationCalc = GetPartTimeSpan(tg) ?? new TimeSpan(7, 0, 0, 0),
            };

            var ti = new ScheduleTask()
            {
                Id = "vessel_assembly",
                Name = "Vessel assembly",
                Predecessors = { th },
                DurationCalc = GetFabricationTimeSpan(vessel.Assembly.Activities),
            };

            var tm = new ScheduleTask()
            {
                Id = "inspection",
                Name = "Inspection",
                Predecessors = { ti },
                DurationCalc = TimeSpan.FromDays(1),
            };

            var tn = new ScheduleTask()
            {
                Id = "shipping_prep",
                Name = "Shipping prep",
                Predecessors = { tm },
                DurationCalc = TimeSpan.FromDays(1),
            };

            var to = new ScheduleTask()
            {
                Id = "ready_to_ship",
                Name = "Ready to ship",
                Predecessors = { tn },
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            // Ids such as inspection are shared by all three overloads. If the same Schedule is
            // reused for another equipment type, inputs saved under a shared Id are picked up
            // there too.
            var oldTasks = new List<ScheduleTask>(Tasks);
            Tasks = new List<ScheduleTask>() { ta, tb, tc, td, te, th, ti, tm, tn, to };

            foreach (var task in Tasks)
            {
                var oldTask = oldTasks.FirstOrDefault(x => x.Id == task.Id);
                if (oldTask != null)
                {
                    task.StartTimeInput = oldTask.StartTimeInput;
                    task.DurationInput = oldTask.DurationInput;
                }
            }
            foreach (var task in Tasks)
            {
                if (task.StartTime.HasValue)
                {
                    task.CalcEndTime();
                }
            }

            CalcTimes(Tasks);

            var maxDate = Tasks.Max(x => x.EndTime);
            var minDate = Tasks.Min(x => x.StartTime);

            var span = maxDate - minDate;
            DeliveryWeeksCalc = Math.Ceiling((span ?? TimeSpan.FromDays(0)).TotalDays / 7);
        }

        /// <summary>
        /// Follows the shell-and-tube flow, with bundle and structure assembly running in parallel.
        /// The structure and final assembly durations are derived from the bundle duration.
        /// </summary>
        public void CalcSchedule(AirCooler AirCooler)
        {
            HeatExchanger = AirCooler;

            var ta = new ScheduleTask()
            {
                Id = "purchase_order_recieved",
                Name = "Purchase order received",
                StartTimeCalc = DateTime.Today.Date,
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            var tb = new ScheduleTask()
            {
                Id = "calculations",
                Name = "Calculations, engineering, drafting",
                Predecessors = { ta },
                DurationCalc = new TimeSpan(21, 0, 0, 0),
            };

            var tc = new ScheduleTask()
            {
                Id = "drawing_review",
                Name = "Drawing review",
                Predecessors = { tb },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var td = new ScheduleTask()
            {
                Id = "drawing_revision",
                Name = "Drawing revision and re-submission",
                Predecessors = { tc },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var te = new ScheduleTask()
            {
                Id = "drawing_issued_to_shop",
                Name = "Drawings issued to shop",
                Predecessors = { td },
                DurationCalc = new TimeSpan(7, 0, 0, 0),
            };

            var tf = new ScheduleTask()
            {
                Id = "purchase_tubes",
                Name = "Purchase tubes",
                Predecessors = { ta },
                DurationCalc = GetPartTimeSpan(AirCooler.Bundle.Tubes) ?? new TimeSpan(7, 0, 0, 0),
            };

            var tg = AirCooler.Parts.Where(x => x != AirCooler.Bundle.Tubes && x.IncludeInEstimate).OrderByDescending(x => x.DeliveryWeeks).FirstOrDefault();
            var th = new ScheduleTask()
            {
                Id = "purchase_remaining_material",
                Name = "Purchase remaining material",
                Predecessors = { te },
                DurationCalc = GetPartTimeSpan(tg) ?? new TimeSpan(7, 0, 0, 0),
            };

            // Built before the structure and final assembly tasks because both read its Duration.
            // At this point no input has been restored, so they use the calculated bundle
            // duration.
            var tk = new ScheduleTask()
            {
                Id = "bundle_assembly",
                Name = "Bundle assembly",
                Predecessors = { th, tf },
                DurationCalc = GetFabricationTimeSpan(AirCooler.Bundle.Activities),
            };

            // Structure time is the labor time of all air cooler activities minus the bundle
            // duration, with a floor of 5 days per exchanger.
            var tl = new ScheduleTask()
            {
                Id = "structure_assembly",
                Name = "Structure assembly",
                Predecessors = { th },
                DurationCalc = GetAirCoolerStructureTimeSpan(tk.Duration, AirCooler.Activities),
            };

            // Final assembly takes 20% of the whole-day parts of the bundle and structure
            // durations. Example: 10 and 6 days give (10 + 6) * 0.2 = 3.2 days.
            var tm = new ScheduleTask()
            {
                Id = "final_assembly",
                Name = "Final assembly",
                Predecessors = { tl, tk },
                DurationCalc = TimeSpan.FromDays((tk.Duration.Days + tl.Duration.Days) * 0.2),
            };

            // Inspection here takes 7 days, against 1 day in the other overloads.
            var tp = new ScheduleTask()
            {
                Id = "inspection",
                Name = "Inspection",
                Predecessors = { tm },
                DurationCalc = TimeSpan.FromDays(7),
            };

            var ts = new ScheduleTask()
            {
                Id = "shipping_prep",
                Name = "Shipping prep",
                Predecessors = { tp },
                DurationCalc = TimeSpan.FromDays(1),
            };

            var tt = new ScheduleTask()
            {
                Id = "ready_to_ship",
                Name = "Ready to ship",
                Predecessors = { ts },
                DurationCalc = new TimeSpan(1, 0, 0, 0),
            };

            var oldTasks = new List<ScheduleTask>(Tasks);
            Tasks = new List<ScheduleTask>() { ta, tb, tc, td, te, tf, th, tl, tk, tm, tp, ts, tt };

            // Same removal as for shell-and-tube: the tube task and its link from bundle assembly
            // go together.
            if (!AirCooler.Bundle.Tubes.IncludeInEstimate)
            {
                Tasks.Remove(tf);
                tk.Predecessors.Remove(tf);
            }

            foreach (var task in Tasks)
            {
                var oldTask = oldTasks.FirstOrDefault(x => x.Id == task.Id);
                if (oldTask != null)
                {
                    task.StartTimeInput = oldTask.StartTimeInput;
                    task.DurationInput = oldTask.DurationInput;
                }
            }
            foreach (var task in Tasks)
            {
                if (task.StartTime.HasValue)
                {
                    task.CalcEndTime();
                }
            }

            CalcTimes(Tasks);

            var maxDate = Tasks.Max(x => x.EndTime);
            var minDate = Tasks.Min(x => x.StartTime);

            var span = maxDate - minDate;
            DeliveryWeeksCalc = Math.Ceiling((span ?? TimeSpan.FromDays(0)).TotalDays / 7);
        }

        /// <summary>
        /// Resolves times in passes. Each pass takes the tasks with no start whose predecessors all
        /// have end times, starts each at the latest predecessor end and computes its end. It then
        /// recurses on the tasks still lacking an end time, and an empty list ends the recursion.
        /// Because the candidate list is fixed before the loop, a task resolved in one pass unlocks
        /// its successors only on the next pass.
        /// </summary>
        void CalcTimes(List<ScheduleTask> tasks)
        {
            if (tasks.Count == 0)
            {
                return;
            }

            var skippedTasks = tasks.Where(x => x.StartTime == null && x.Predecessors.All(y => y.EndTime != null)).ToList();
            foreach (var task in skippedTasks)
            {
                // Example: predecessors ending on day 8 and day 29 start the task on day 29.
                task.StartTimeCalc = task.Predecessors.Max(x => x.EndTime);
                if (task.StartTimeInput != null && task.StartTimeInput > task.StartTime)
                {
                    task.StartTimeCalc = task.StartTimeInput;
                }
                task.CalcEndTime();
            }
            
            // Only unresolved tasks are passed on, so each pass works on a shrinking list.
            skippedTasks = tasks.Where(x => x.EndTime == null).ToList();

            CalcTimes(skippedTasks);
        }

        /// <summary>
        /// Converts a part's lead time to days, so 3 delivery weeks give 21 days. A null part or
        /// null weeks returns null, letting the caller apply its own default.
        /// </summary>
        TimeSpan? GetPartTimeSpan(Part part)
        {
            if (part == null || part.DeliveryWeeks == null)
            {
                return null;
            }

            var weeksToDays = 7; //days in week

            var days = weeksToDays * part.DeliveryWeeks;
            return TimeSpan.FromDays(days ?? 0);
        }

        /// <summary>
        /// Turns labor hours into whole days by dividing by the burn rate, scaling by the exchanger
        /// count, dividing by 24 and rounding up. Example: 240 hours at 5 hrs/day for 2 exchangers
        /// gives 48, then 96, then 4 days. A null result from OptimizerMath.Ceiling becomes a
        /// zero-length span.
        /// </summary>
        TimeSpan GetFabricationTimeSpan(List<Activity> activities)
        {
            var hrs = activities.Sum(x => x.LaborHours);
            var days = hrs / LaborBurnRate;
            days = days * HeatExchanger.ExchCount;
            var workdays = days / 24; /*business hours*/
            return TimeSpan.FromDays(OptimizerMath.Ceiling(workdays) ?? 0);
        }

        /// <summary>
        /// Computed like GetFabricationTimeSpan over all activities, then reduced by the bundle
        /// duration and floored at 5 days per exchanger. Example: 12 days minus a 4-day bundle is
        /// 8, but with 2 exchangers the 10-day floor applies.
        /// </summary>
        TimeSpan GetAirCoolerStructureTimeSpan(TimeSpan bundleTimeSpan, List<Activity> allActivities)
        {
            var hrs = allActivities.Sum(x => x.LaborHours);
            var days = hrs / LaborBurnRate;
            days = days * HeatExchanger.ExchCount;
            var workdays = days / 24; /*business hours*/
            return TimeSpan.FromDays(Math.Max((OptimizerMath.Ceiling(workdays) ?? 0) - bundleTimeSpan.TotalDays, 5 * HeatExchanger.ExchCount));
        }

    }

    /// <summary>
    /// One node of the schedule graph. Each calculated value has a matching input that takes
    /// precedence when set.
    /// </summary>
    public class ScheduleTask
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public TimeSpan Duration => DurationInput ?? DurationCalc;
        public TimeSpan DurationCalc { get; internal set; }
        public TimeSpan? DurationInput { get; set; }

        public DateTime? StartTime => StartTimeInput ?? StartTimeCalc;
        public DateTime? StartTimeInput { get; set; }
        public DateTime? StartTimeCalc { get; set; }
        
        /// <summary>
        /// Written only by CalcEndTime. Null means the task is not yet scheduled, which CalcTimes
        /// uses to pick what still needs work.
        /// </summary>
        public DateTime? EndTime { get; private set; }
        internal void CalcEndTime()
        {
            if (StartTime == null || Duration == null)
            {
                EndTime = null;
                return;
            }
            // Adding a duration past DateTime.MaxValue throws. The catch then makes the task end
            // at its own start instead of stopping the whole calculation.
            try
            {
                EndTime = StartTime + Duration;
            }
            catch
            {
                EndTime = StartTime;
            }
        }

        /// <summary>
        /// Get-only. The task initializers fill it with collection-initializer syntax, which adds
        /// to this existing list.
        /// </summary>
        public List<ScheduleTask> Predecessors { get; } = new List<ScheduleTask>();
    }

    /// <summary>
    /// Adds no members of its own to ShopConfigurationBase.
    /// </summary>
    public class AirCoolerShopConfiguration : ShopConfigurationBase
    {

    }
}
