/*
 * Report row for one vessel. The properties carry display names and unit groups, and most values
 * are preformatted strings. The constructor that takes a vessel maps it straight away. The
 * parameterless constructor leaves the row empty, which the comparison code uses for "*ITEM NOT
 * FOUND*" placeholders or for rows that are mapped afterwards. MapToVesselRow first fills the
 * shared exchanger fields through MapToExch. It then builds the vessel-specific text for design
 * conditions, connection, shell material and heat treatment, a price per empty weight, and the
 * weight values rounded according to application settings.
 */
using System.ComponentModel;
using ValmeDor.Calc;
using ValmeDor.Controls;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public class VesselOutputViewModel : ExchOutputViewModel
    {
        public VesselOutputViewModel(VesselViewModel vesselViewModel)
        {
            MapToVesselRow(vesselViewModel);
        }

        public VesselOutputViewModel()
        {
        }

        [DisplayName("Helium Leak Test")]
        public string HeliumLeakTest { get; set; }

        [DisplayName("Connected")]
        public string SeriesParallel { get; set; }
        
        [DisplayName("Shell Diameter"), Uom(UomGroup.ExchDimension)]
        public string ShellAndKettleDiam { get; set; }

        [DisplayName("Shellside")]
        public string ShellDesignConditions { get; set; }

        [DisplayName("Shell")]
        public string MatShellWithClad { get; set; }

        [DisplayName("Corrosion Allowance"), Uom(UomGroup.ExchDimension)]
        public string ChanShellCorAllow { get; set; }

        [DisplayName("Height Above Grade")]
        [Uom(UomGroup.Length)]
        public double? PierHeightAboveGrade { get; set; }
        [DisplayName("Shell Labor")]
        [Uom(UomGroup.Currency)]
        public double? ShellLaborPrice { get; set; }
        [DisplayName("Shell Material")]
        [Uom(UomGroup.Currency)]
        public double? ShellMaterialPrice { get; set; }
        [DisplayName("Shell Total")]
        [Uom(UomGroup.Currency)]
        public double? ShellPrice { get; set; }

        [DisplayName("Misc. Labor")]
        [Uom(UomGroup.Currency)]
        public double? MiscLaborPrice { get; set; }        
        [DisplayName("Misc. Material")]
        [Uom(UomGroup.Currency)]
        public double? MiscMaterialPrice { get; set; }
        [DisplayName("Misc. Total")]
        [Uom(UomGroup.Currency)]
        public double? MiscPrice { get; set; }

        [DisplayName("Size")]
        [Uom(UomGroup.ExchDimension)]
        public string Size { get; set; }

        [DisplayName("Heat treatment")]
        public string HeatTreatment { get; set; }

        [DisplayName("Nozzles")]
        public string NozzleSummary { get; set; }

        [DisplayName("Boot / Dome")]
        public string BootDomeSummary { get; set; }

        [DisplayName("Price Per Empty Weight")]
        [Uom(UomGroup.CurrencyPerWeight)]
        public double? PricePerEmptyWeight { get; set; }

        [DisplayName("Empty Weight Per Shell")]
        [Uom(UomGroup.Weight)]
        public double? EmptyWtPerShell { get; set; }

        [DisplayName("Empty Weight Total")]
        [Uom(UomGroup.Weight)]
        public double? EmptyWtTotal { get; set; }

        [DisplayName("Hydrotest Weight Per Shell")]
        [Uom(UomGroup.Weight)]
        public double? HydrotestWtPerShell { get; set; }

        [DisplayName("Hydrotest Weight Total")]
        [Uom(UomGroup.Weight)]
        public double? HydrotestWtTotal { get; set; }

        public void MapToVesselRow(VesselViewModel vesselViewModel)
        {
            MapToExch(vesselViewModel);

            // Example: pressure 10 with unit "barg" and temperature 150 with unit "C" give the
            // formatted pressure, unit, " @ " and the formatted temperature. If only the
            // temperature is present, the text starts with " @ ".
            if(vesselViewModel.DesignPressureOutput != null)
                this.ShellDesignConditions = Dformat(vesselViewModel.DesignPressureOutput) + " " + vesselViewModel.DesignPressureUom;
            if (vesselViewModel.DesignTempOutput != null)
                this.ShellDesignConditions +=  " @ " + Dformat(vesselViewModel.DesignTempOutput) + " " + vesselViewModel.TempU;
            // Example: 2 in parallel and 1 in series give "2 parallel x 1 series".
            this.SeriesParallel = vesselViewModel.InParallelCount + " parallel x " + vesselViewModel.InSeriesCount + " series";
            this.MatShellWithClad = vesselViewModel.ShellBaseMaterial;
            // Only the exact text "None" leaves out the clad part. Any other value, even an empty
            // one, appends " + " and the clad material.
            if (vesselViewModel.ShellCladMaterial != "None")
            {
                this.MatShellWithClad += " + " + vesselViewModel.ShellCladMaterial;
            }
            this.HeatTreatment = "Shell: " + vesselViewModel.HeatTreatmentOutput;
            // Total purchase price divided by total empty weight, passed to OptimizerMath.Round
            // with 1 as its second argument. Example: 50000 over 20000 gives 2.5 before rounding.
            this.PricePerEmptyWeight = OptimizerMath.Round(
                vesselViewModel.TotalPurchasePrice / vesselViewModel.EmptyWeightTotal, 1);

            // Rnd is passed -2 when RoundReportedWeights is on and 0 otherwise. The same value is
            // used for all four weights.
            int roundValue = IocContainer.AppSettings.RoundReportedWeights ? -2 : 0;
            this.EmptyWtPerShell = vesselViewModel.EmptyWeightPerExch.Rnd(roundValue);
            this.EmptyWtTotal = vesselViewModel.EmptyWeightTotal.Rnd(roundValue);
            this.HydrotestWtPerShell = vesselViewModel.HydrotestWeightPerExch.Rnd(roundValue);
            this.HydrotestWtTotal = vesselViewModel.HydrotestWeightTotal.Rnd(roundValue);
        }

        private string FormatMinAvgMax(double? min, double? avg, double? max)
        {
            // Returns "-" only when all three values are null. Otherwise a null shows as blank, so
            // min 1, avg null and max 3 give "Min: 1, Avg: , Max: 3".
            if(min == null && avg == null && max == null)
                return "-";
            return $"Min: {min}, Avg: {avg}, Max: {max}";
        }
    }
}
