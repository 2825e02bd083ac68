using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.Parts;
using ValmeDor.Data;
using System;
using System.Linq;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    /// Sizes a pipe wall from design pressure and temperature against the B36.10 schedules, falling
    /// back to a plate-style thickness when no schedule fits.
    /// </summary>
    public class PipeFitting : CodePart, IPipingComponent, ILinable
    {
        internal PipeFitting(Material matName, double nominalSize, double designPress, double designTemp, double corrAllow)
        {
            Material = matName;
            NominalSize = nominalSize;
            DesignPress = designPress;
            DesignTemp = designTemp;
            CorrosionAllowance = corrAllow;
            ProductFormCalc = ProductForm.Pipe;
        }

        public PipeFitting() { }

        public double? FlowLengthFeet { get; set; }
        public double? PressureThickness { get; set; }
        public double? NominalSize { get; set; }
        public virtual double OutsideDiameter { get; set; }
        internal double PipeMillTolerance { get; set; } = 0.875; //default value
        internal double InsideDiameter { get; set; }
        internal bool IsB36Pipe { get; set; }
        internal string MinSchedule { get; set; } = "STD";
        internal double MinThickness { get; set; } = 0.375;
        public virtual double? Thickness { get; set; }

        internal virtual void CalcThickness() //Thickness, ST (F), ST (AM), Pressure thickness, Actual thick, Sch No, Weight
        {
            if (OutsideDiameter == 0)
                CalcOutsidediam();

            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);

            // Allowable stress is reduced to 85% for sizes above 24 NPS.
            double stressMultiplier = NominalSize > 24 ? 0.85 : 1;

            // t = PD / (2(S*m + 0.4P)) + CA, then divided by the mill tolerance to cover
            // under-rolled wall. For example, P=300, D=10.75, S=20000 and CA=0.125 give 0.080 +
            // 0.125 = 0.205, and 0.205 / 0.875 = 0.234.
            PressureThickness = ((DesignPress * OutsideDiameter)
                / (2 * ((AllowableStressDesign * stressMultiplier) + (DesignPress * 0.4)))
                + CorrosionAllowance)
                / PipeMillTolerance;

            // Null when any nullable input to the formula is null.
            if (PressureThickness == null)
                return;

            var pipeSize = RefData.B36_10PipeScheduleList.Where(x => x.NPS_Double == NominalSize // same NPS
              && (x.OD - x.ID) / 2 >= PressureThickness  //wall thickness of the schedule covers the pressure thickness
            ).OrderByDescending(x => x.ID).FirstOrDefault();  //take the schedule with the largest ID

            if (pipeSize == null)
            {
                IsB36Pipe = false; //Pipe is out-of-range pipe where it doesn't match any standard pipe schedules
                // The mill-tolerance division is undone before rounding up. For example, 0.234 *
                // 0.875 = 0.205, which rounds up to 0.25 and is then raised to the 0.375 minimum.
                Thickness = Math.Max(Math.Ceiling(PressureThickness.Value * (PipeMillTolerance) * 8) / 8, MinThickness);  //round up to the next 1/8 inch, no less than the minimum thickness
            }
            else
            {
                IsB36Pipe = true;
                if (MinSchedule != null)  //We make the minimum pipe schedule larger than a certain value to account for potential fabrication problems.
                {
                    // Despite its name, this holds the ID of the minimum schedule; the wall is
                    // derived from it on the next line.
                    var minThickness = RefData.B36_10PipeScheduleList.Find(x => x.NPS_Double == NominalSize && x.Schedule == MinSchedule).ID;
                    Thickness = OptimizerMath.Max((pipeSize.OD - minThickness) / 2, (pipeSize.OD - pipeSize.ID) / 2);  //take the larger of the selected schedule and the minimum pipe schedule per NPS
                }
                else
                    Thickness = ((pipeSize.OD - pipeSize.ID) / 2);
            }
            // The inside diameter follows from the chosen wall, so it must be set after the
            // thickness.
            InsideDiameter = OutsideDiameter - 2 * (Thickness ?? 0);
            if (InsideDiameter <= 0)
            {
                // Clamped to zero so later weight math never sees a negative bore. The design
                // message tells the user the wall consumes the whole diameter.
                InsideDiameter = 0;
                Messages.Design.Add($"Required thickness of {Name} is {Thickness} inch " +
                    $"({Convert.ToInt32(Thickness * 25.4)} mm).  Consider using a material with " +
                    $"a greater allowable stress, or reduce the design pressure or temperature.");
            }
        }

        internal void CalcOutsidediam()
        {
            B36_10PipeSchedule b36_10size = RefData.B36_10PipeScheduleList.Find(x => x.NPS_Double == NominalSize);


            if (b36_10size == null)  //allow NomSize to round up if it doesn't match any standard sizes in B36.10 
            {
                // The size that was passed in is treated as a nozzle ID and mapped to an NPS.
                NominalSize = CalcNomPipeSize((double)NominalSize);
                b36_10size = RefData.B36_10PipeScheduleList.Find(x => x.NPS_Double == NominalSize);
            }

            if (b36_10size == null)
            {
                IsB36Pipe = false;  //Pipe is out-of-range pipe where it doesn't match any standard pipe schedules
                OutsideDiameter = (double)NominalSize;  //out-of-range pipe takes its nominal size as the outside diameter
            }
            else
                OutsideDiameter = (double)b36_10size.OD; //We take our OD (in inches) from B36.10

            // Stops any later thickness and weight work on a zero or negative diameter.
            if (OutsideDiameter <= 0)
                throw new Exception("Outside diameter of pipe fitting is invalid");
        }

        private double CalcNomPipeSize(double nozzleId)
        {
            // Rounded to 3 decimals so it can match the table IDs exactly.
            nozzleId = Math.Round(nozzleId, 3);
            var potentialSizes = RefData.B36_10PipeScheduleList.Where(pipeSize => pipeSize.ID == nozzleId).Select(pipeSize => pipeSize.NPS_Double).ToList();
            if (potentialSizes.Count == 0)
            {
                // With no matching ID, the size is taken up to the next even whole number at or
                // above it. For example, 13.2 becomes 14, 14.5 becomes 16, and 11 becomes 12.
                if (nozzleId % 2 == 0)
                    return nozzleId;
                if (Math.Ceiling(nozzleId) % 2 == 0)
                    return Math.Ceiling(nozzleId);
                if (Math.Ceiling(nozzleId + 1) % 2 == 0)
                    return Math.Ceiling(nozzleId + 1);
                return nozzleId;
            }
            // When several schedules share this ID, the first listed one is used.
            return (double)potentialSizes[0];
        }

        public double DesignPress { get; set; }
        public double CorrosionAllowance { get; set; }
        public Lining Lining { get; set; }
    }
}
