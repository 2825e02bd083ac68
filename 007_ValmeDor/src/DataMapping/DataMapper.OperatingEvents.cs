/*
 * Copies calculated results from a heat exchanger's operating events onto the matching event view
 * models. It also adds emissions line items for shell-and-tube and air-cooler events, then copies
 * the input list into the output list. Events and view models are paired only by Id, so each
 * calculated event needs exactly one view model with that Id. A reflection helper turns a string
 * into an enum value by matching the member's description or name, and records a message when
 * nothing matches.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using NLog;
using ValmeDor.Calc;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using ValmeDor.Calc.Entities;
using ValmeDor.ViewModels;
using ValmeDor.Calc.Installation;
using ValmeDor.MiddleTier;
using System.Dynamic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Collections;
using System.Net.Http;
using ValmeDor.WebApiCommon;
using ValmeDor.Data;

#endregion Imports

namespace ValmeDor.DataMapping
{
     public partial class DataMapper
     {
          /// <summary>
          /// Shared by every DataMapper method in this partial class, so all mapping steps write to
          /// the same log.
          /// </summary>
          internal static readonly Logger Logger = LoggingController.Logger;

          /// <summary>
          /// Each event type is handled in its own loop, in the same way. Single finds the view
          /// model with the event's Id and throws if there is none or more than one. The `as` cast
          /// leaves null when that view model is of another type, so each Id must map to the
          /// view-model class used in that loop.
          /// </summary>
          internal void SetOperationsData(HeatExchanger heatExch, ExchViewModel exchViewModel)
          {
               Logger.Info("Set project events output data");

               // User-defined and loss events apply to any exchanger type. Only total cost and
               // count are copied for them.
               foreach (var userEvent in heatExch.OperatingEvents.OfType<UserDefinedEvent>())
               {
                    var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == userEvent.Id) as UserDefinedEventViewModel;
                    eventOutput.TotalCost = userEvent.TotalCost;
                    eventOutput.EventQuantity = userEvent.EventCount;
               }

               foreach (var lossEvent in heatExch.OperatingEvents.OfType<LossEvent>())
               {
                    var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == lossEvent.Id) as LossEventViewModel;
                    eventOutput.TotalCost = lossEvent.TotalCost;
                    eventOutput.EventCount = lossEvent.EventCount;
               }

               // Utility-stream, part-replacement and heat-recovery events are mapped only when
               // the exchanger is a ShellTube. On other exchanger types these events are skipped.
               if (heatExch is ShellTube shell)
               {
                    foreach (var utilEvent in heatExch.OperatingEvents.OfType<UtilityStreamEvent>())
                    {
                         var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == utilEvent.Id) as UtilityStreamEventViewModel;
                         eventOutput.Name = eventOutput.Name;
                         eventOutput.Duration = utilEvent.DurationYears;
                         eventOutput.TotalCost = utilEvent.TotalCost;
                         eventOutput.AverageDuty = utilEvent.Duty_MMBtuPerHour;
                         eventOutput.InitialCostPerDutyOutput = utilEvent.InitialCostPerMMBtuPerHour;
                         eventOutput.RecurringCostPerEnergyOutput = utilEvent.RecurringCostPerMMBtu;
                         eventOutput.InitialEmissionsPerDutyOutput = utilEvent.InitialEmissionsPerMMBtuPerHour;
                         eventOutput.RecurringEmissionsPerEnergyOutput = utilEvent.RecurringEmissionsPerMMBtu;

                         // Initial emissions are duty times the initial factor per MMBtu/h; a duty
                         // of 2 with a factor of 5 gives 10. When StreamName is null, `?.` yields
                         // null and the concatenation treats it as empty, so the label starts with
                         // " SYSTEM".
                         exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel() { GroupName = EmissionsItemCategory.ExchangerAndUsers.Description(), GroupNumber = (int)EmissionsItemCategory.ExchangerAndUsers, UsDescription = eventOutput.StreamName?.ToUpper() + " SYSTEM INITIAL EMISSIONS", MetricDescription = eventOutput.StreamName?.ToUpper() + " SYSTEM INITIAL EMISSIONS", EmissionsFactorQuantity = utilEvent.Duty_MMBtuPerHour, EmissionsFactorType = EmissionsFactorType.InitialUtils, EmissionsFactor = utilEvent.InitialEmissionsPerMMBtuPerHour, TotalEmissions = utilEvent.Duty_MMBtuPerHour * utilEvent.InitialEmissionsPerMMBtuPerHour });
                         // Recurring emissions use the event's own factor quantity rather than the
                         // duty, multiplied by the recurring factor per MMBtu.
                         exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel() { GroupName = EmissionsItemCategory.ExchangerAndUsers.Description(), GroupNumber = (int)EmissionsItemCategory.ExchangerAndUsers, UsDescription = eventOutput.StreamName?.ToUpper() + " SYSTEM RECURRING EMISSIONS", MetricDescription = eventOutput.StreamName?.ToUpper() + " SYSTEM RECURRING EMISSIONS", EmissionsFactorQuantity = utilEvent.RecurringEmissionsFactorQuantity, EmissionsFactorType = EmissionsFactorType.StreamDuty, EmissionsFactor = utilEvent.RecurringEmissionsPerMMBtu, TotalEmissions = utilEvent.RecurringEmissionsFactorQuantity * utilEvent.RecurringEmissionsPerMMBtu });
                    }

                    foreach (var partEvent in heatExch.OperatingEvents.OfType<ShellTubePartReplacementEvent>())
                    {
                         var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == partEvent.Id) as ReplaceShellTubePartEventViewModel;
                         eventOutput.Name = partEvent.Name;
                         eventOutput.TotalCost = partEvent.TotalCost;
                         eventOutput.EventQuantity = partEvent.EventCount;
                         eventOutput.PartPurchasePriceOutput = partEvent.PartPurchasePrice;
                         eventOutput.InstallationCost = partEvent.InstallationCost;
                         // Parts per event are the total part count divided by the event count; 12
                         // parts over 3 events gives 4. A zero event count yields 0 instead of
                         // dividing by zero.
                         eventOutput.PartCountOutput = partEvent.EventCount == 0 ? 0 : partEvent.PartTotalCount / partEvent.EventCount;

                         // The emissions factor is derived back from totals: 500 total emissions
                         // over a total weight of 250 gives 2. A zero weight gives a factor of 0.
                         // PartName is upper-cased without a null check, so it must be set.
                         exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel() { GroupName = EmissionsItemCategory.ExchangerAndUsers.Description(), GroupNumber = (int)EmissionsItemCategory.ExchangerAndUsers, UsDescription = $"{partEvent.PartName.ToUpper()} REPLACEMENT: TOTAL COUNT = {partEvent.PartTotalCount}", MetricDescription = $"{partEvent.PartName.ToUpper()} REPLACEMENT: TOTAL COUNT = {partEvent.PartTotalCount}", EmissionsFactorQuantity = partEvent.TotalWeight, EmissionsFactorType = EmissionsFactorType.Always, EmissionsFactor = partEvent.TotalWeight == 0 ? 0 : partEvent.TotalEmissions / partEvent.TotalWeight, TotalEmissions = partEvent.TotalEmissions });

                    }

                    foreach (var heatEvent in heatExch.OperatingEvents.OfType<HeatRecoveryEvent>())
                    {
                         var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == heatEvent.Id) as HeatRecoveryEventViewModel;
                         eventOutput.Name = heatEvent.Name;
                         eventOutput.TotalCost = heatEvent.TotalCost;
                         eventOutput.Duration = heatEvent.DurationYears;
                         eventOutput.YearlyAvgHeatRecoveryCalc = heatEvent.Duty;
                         eventOutput.EmissionsFactorOutput = heatEvent.EmissionsFactor;
                         eventOutput.HeatValuePerEnergyOutput = heatEvent.RecoveredHeatValuePerMMBtu;

                         // Heat-recovery emissions copy the event's factor, quantity and total
                         // directly; nothing is recomputed here.
                         exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel() { GroupName = EmissionsItemCategory.ExchangerAndUsers.Description(), GroupNumber = (int)EmissionsItemCategory.ExchangerAndUsers, UsDescription = "HEAT RECOVERY", MetricDescription = "HEAT RECOVERY", EmissionsFactorQuantity = heatEvent.EmissionsFactorQuantity, EmissionsFactorType = EmissionsFactorType.StreamDuty, EmissionsFactor = heatEvent.EmissionsFactor, TotalEmissions = heatEvent.TotalEmissions });
                    }
               }

               // Motor-power events are mapped only for AirCooler exchangers.
               if (heatExch is AirCooler airCooler)
               {
                    foreach (var motorEvent in heatExch.OperatingEvents.OfType<MotorPowerEvent>())
                    {
                         var eventOutput = exchViewModel.OperatingEventsInput.Single(x => x.Id == motorEvent.Id) as MotorPowerEventViewModel;
                         eventOutput.TotalCost = motorEvent.TotalCost;
                         eventOutput.Name = eventOutput.Name;
                         eventOutput.Duration = motorEvent.DurationYears;
                         eventOutput.CostPerYear = motorEvent.CostPerYear;
                         eventOutput.MotorAvgPower = motorEvent.SingleMotorAvgPowerHP;
                         eventOutput.UnitAvgPower = motorEvent.TotalMotorAvgPowerHP;
                         eventOutput.ElectricityUnitPriceOutput = motorEvent.ElectricityUnitPrice;
                         eventOutput.EmissionsFactorOutput = motorEvent.EmissionsFactor;
                         // 0.7457 converts horsepower to kilowatts for the label, so 100 hp total
                         // gives 74.57 kW before Rnd(1) is applied. The same text is used for both
                         // US and metric descriptions.
                         exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel() { GroupName = EmissionsItemCategory.ExchangerAndUsers.Description(), GroupNumber = (int)EmissionsItemCategory.ExchangerAndUsers, UsDescription = $"MOTOR ELECTRICITY: {(motorEvent.TotalMotorAvgPowerHP * 0.7457).Rnd(1)} kW Seasonal Average Power", MetricDescription = $"MOTOR ELECTRICITY: {(motorEvent.TotalMotorAvgPowerHP * 0.7457).Rnd(1)} kW Seasonal Average Power", EmissionsFactorQuantity = motorEvent.EmissionsFactorQuantity, EmissionsFactorType = EmissionsFactorType.MotorEnergy, EmissionsFactor = motorEvent.EmissionsFactor, TotalEmissions = motorEvent.TotalEmissions });
                    }
               }

               // This runs after every loop so that the output list receives the updated input
               // view models. Moving it earlier would leave the output without this run's results.
               ExtensionMethods.ReplaceList(exchViewModel.OperatingEventsOutput, exchViewModel.OperatingEventsInput.Clone());
          }

          //This function converts the string field values to the Enum value of the field if the string matches (ignoring case) the description of an enum value in the
          //Enum, or the name of an enum value that has no description.  Otherwise the default value is returned and a message is added.

          public static T GetEnumValue<T>(string description, ICollection<string> messages = null)   //Read Json Support functions
          {
               // T may be an enum or a nullable enum. A Nullable<TEnum> has ValueType as its base
               // type, so it is unwrapped to TEnum before the fields are read.
               var enumType = typeof(T);

               // Can't use type constraints on value types, so have to do check like this
               if (enumType.BaseType != typeof(Enum))
               {
                    enumType = Nullable.GetUnderlyingType(enumType);
               }

               // Fields are checked in declaration order and the first match wins. A member with a
               // DescriptionAttribute is matched only by its description, never by its name. For
               // example, a member named Metric with description "SI" matches "si" but not
               // "metric".
               foreach (var field in enumType.GetFields())
               {
                    if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                    {
                         if (string.Equals(attribute.Description, description, StringComparison.InvariantCultureIgnoreCase))
                         {
                              // Enum members are static fields, so GetValue(null) returns the
                              // boxed member. The unboxing cast works for both TEnum and TEnum? as
                              // T.
                              return (T)field.GetValue(null);
                         }
                    }
                    else
                    {
                         if (string.Equals(field.Name, description, StringComparison.InvariantCultureIgnoreCase))
                         {
                              return (T)field.GetValue(null);
                         }
                    }
               }

               // A null description, or a caller that passes no message list, falls through to the
               // default silently.
               if (description != null && messages != null)
               {
                    // The message names the description of default(T), which for a plain enum is
                    // its zero-valued member.
                    var defaultUnitSymbol = (default(T) as Enum).Description();
                    messages.Add("Type '" + description + "' is unknown.  '" + defaultUnitSymbol + "' is used the for calculations");
               }

               // This returns the zero-valued member for a plain enum, or null when T is a
               // nullable enum.
               return default(T);
          }


     }
}
