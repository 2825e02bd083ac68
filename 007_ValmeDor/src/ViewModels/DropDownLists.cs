/*
 * Supplies fixed value lists for combo-box drop-downs (tube, fan, motor, fin and vacuum inputs)
 * and two extension methods that change how a MeasurableComboBoxEdit shows its items. Both display
 * methods work by position: they find the shown value's index in the editor's own DropDownItems
 * and use that index to choose a label. The editor's items must therefore be in the same order as
 * the table the label comes from. DisplayTubeBWG reads TubeBWG (fifteen entries, like
 * TubeThickness), and DisplayVacuumText depends on the order of the three VacuumPressure values.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using ValmeDor.Controls;

namespace ValmeDor.ViewModels
{
    public static class DropDownLists
    {
        /// <summary>
        /// Gauge labels matched to the editor's items by position alone. When those items are
        /// TubeThickness, index 0 pairs .035 with "20" and index 14 pairs .203 with "6". Inserting
        /// a thickness without inserting a label here shifts every label after it.
        /// </summary>
        private static List<string> TubeBWG = new List<string>
        {
            "20","19","18","17","16","15","14","13","12","11","10","9","8","7","6"
        };

        /// <summary>
        /// Tube diameter, in.
        /// </summary>
        public static List<double> TubeDiameter
        {
            // Every get builds a new list, so a caller that sorts or edits the result does not
            // change what the next caller receives.
            get
            {
                return new List<double>
                {
                    .625,.75,.875,1,1.25,1.5,2,2.25,2.5
                };
            }
        }
        /// <summary>
        /// Tube/bundle length, ft
        /// </summary>
        public static List<double> TubeLength
        {
            get
            {
                return new List<double>
                {
                    6,8,10,12,14,16,18,20,22,24,28,32,36,40,44,48,52,56,60
                };
            }
        }

        /// <summary>
        /// Motor power
        /// </summary>
        public static List<double> MotorPower
        {
            get
            {
                return new List<double>
                {
                    5.0, 7.5, 10.0, 12.5, 15.0, 20.0, 25.0, 30.0, 40.0, 50.0, 60.0
                };
            }
        }

        public static List<double> FinDensity
        {
            get
            {
                return new List<double> { 8, 10, 11 };
            }
        }

        public static List<double> FinNominalHeight
        {
            get
            {
                return new List<double> { .500, .625 };
            }
        }

        public static List<double> FanDiameter
        {
            get
            {
                return new List<double>
                {
                    3,4,5,6,7,8,9,10,11,12,13,14,15,16
                };
            }
        }

        public static List<double> VacuumPressure
        {
            get
            {
                return new List<double>
                {
                    0,7.5,15
                };
            }
        }

        public static List<double> TubeThickness
        {
            get
            {
                return new List<double>
                {
                    .035,.042,.049,.058,.065,.072,.083,.095,.109,.12,.134,.148,.165,
                    .18,.203
                };
            }
        }

        /// <summary>
        /// The editor's DropDownItems must share TubeBWG's order and length. With TubeThickness
        /// items, the value .049 at index 2 is shown as "0.0490    BWG 18".
        /// </summary>
        public static void DisplayTubeBWG(this MeasurableComboBoxEdit edit)
        {
            // Turns trimming off so the lengthened label is not cut short.
            edit.Appearance.TextOptions.Trimming = Trimming.None;
            // Each call subscribes one more handler, so calling this twice on the same editor
            // formats every item twice.
            edit.Editor.Properties.CustomItemDisplayText += (s, a) =>
            {
                // Unboxing requires a boxed double; any other type in Value throws.
                var val = (double)a.Value;
                // Exact double equality works because the shown value comes from the same list as
                // DropDownItems. A value not found gives -1, and TubeBWG[-1] then throws
                // ArgumentOutOfRangeException.
                var idx = edit.DropDownItems.FindIndex(x => x == val);
                var bwg = TubeBWG[idx];
                a.DisplayText = val.ToString("0.0000") + "    BWG " + bwg;
            };
        }

        public static void DisplayVacuumText(this MeasurableComboBoxEdit edit)
        {
            edit.Editor.Properties.CustomItemDisplayText += (s, a) =>
            {
                var vacPress = (double)a.Value;
                var idx = edit.DropDownItems.FindIndex(x => x == vacPress);
                // Only the position decides the text. With VacuumPressure items, 0 sits at index 0
                // and shows "None", and 7.5 at index 1 shows "Half Vacuum".
                if( idx == 0)
                {
                    a.DisplayText = "None";
                    return;
                }

                if( idx == 1 )
                {
                    a.DisplayText = "Half Vacuum";
                    return;
                }
                
                // Any other index falls through to here, including -1 for a value that is not
                // among the items.
                a.DisplayText = "Full Vacuum";
            };
        }
    }
}
