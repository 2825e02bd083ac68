/*
 * Abstract installation item that holds the exchanger's pipelines. It posts an informative message
 * listing the line sizes that were estimated rather than entered, and it registers each pipeline
 * that has parts as a child assembly of the installation.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Installation
{
    public abstract class PipingInstallation : InstallationSummaryItem
    {
        public override string Id { get { return "3cbfc306-02e6-42a4-a2fe-59458271dcd2"; } }
        public override string Name { get; set; } = "Piping";
        public List<Pipeline> Pipelines { get; } = new List<Pipeline>();

        internal void CalcEstimatedLineSizeMessage() {
            // A line size counts as estimated when no size was entered, a calculated size exists,
            // and the pipeline has at least one nozzle.
            var estNominalLineSize = Pipelines.Where(x => x.MainLineSizeInput == null && x.MainLineSizeCalc != null && x.Nozzles != null && x.Nozzles.Count > 0).ToArray();
            if(!estNominalLineSize.Any()) return;
            HeatExchanger.Messages.Informative.Add("Specify the piping line size for a more accurate installation cost.  Line size(s) are estimated as: "
                                               + estNominalLineSize.Select(x => x.CalcLineSizeDescrption).ToCSV());
        }

        internal void SetupInstallationAssembly() {
            // Pipelines with no flattened parts are skipped, and each pipeline that is added
            // copies its material name into MaterialSpec.
            foreach (var pipeline in Pipelines.Where(x => x.GetFlatPartCount<Part>() > 0)) {
                pipeline.Name = pipeline.Name;
                pipeline.MaterialSpec = pipeline.Material.Name;
                InstallationAssembly.ChildAssemblies.Add(pipeline);
            }
        }
    }
}
