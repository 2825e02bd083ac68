/*
 * Holds one loading case's applied loads and its WRC 537 results at the nozzle OD and, when a pad
 * exists, at the pad edge, and writes them into the RTF report. CreateReport prints a heading,
 * then either only the API load warning, or a load table followed by the nozzle section and the
 * optional pad section. SetUomSystem passes a unit change to both nested results.
 */
using DevExpress.XtraRichEdit.API.Native;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class WRCLoadingCaseOutputViewModel : MeasurableViewModel
    {
        #region Input
        public string ID { get; set; } = ShortGuid.NewGuid();
        public string Name { get; set; }
        
        [Force]
        public double? P { get; set; }
        [Moment]
        public double? Mc { get; set; }
        [Moment]
        public double? Ml { get; set; }
        [Moment]
        public double? Mt { get; set; }
        [Force]
        public double? Vc { get; set; }
        [Force]
        public double? Vl { get; set; }
        public double? MembraneStressFactor { get; set; }
        public double? MembranePlusBendingStressFactor { get; set; }

        #endregion

        #region Output
        public WRC537CylinderCodeCalcViewModel NozzleODCalc { get; set; } = new WRC537CylinderCodeCalcViewModel();
        /// <summary>
        /// Stays null unless a pad result is assigned; CreateReport and SetUomSystem skip it in
        /// that case.
        /// </summary>
        public WRC537CylinderCodeCalcViewModel RepadODCalc { get; set; } = null;
        public string APILoadWarningMessage { get; set; } = null;
        #endregion

        public void CreateReport(RtfDocumentServer doc) {
            doc.AddWhiteSpace();
            doc.AddSemiboldLine("Nozzle Load Stress Analysis - WRC 107/537 - " + Name);
            // When a warning is set, the report for this case ends after the heading and the red
            // line, with no load table or stresses.
            if (!string.IsNullOrEmpty(APILoadWarningMessage))
            {
                doc.AddRedLine(APILoadWarningMessage);
                return;
            } 

            // Each row's first argument matches the name of one of this class's load properties,
            // and the table follows the order P, MC, VC, ML, VL, MT.
            doc.AddTable(new string[][] {
                    GetRow("P", "P", "Radial Load"),
                    GetRow("Mc", "MC", "Circumferential moment"),
                    GetRow("Vc", "VC", "Circumferential shear"),
                    GetRow("Ml", "ML", "Longitudinal moment"),
                    GetRow("Vl", "VL", "Longitudinal shear"),
                    GetRow("Mt", "MT", "Torsional moment"),
            });

            doc.AddWhiteSpace();
            doc.AddSemiboldLine("Stresses at the nozzle OD due to applied loads and internal pressure");
            NozzleODCalc.CreateReport(doc, this); 
            if (RepadODCalc != null)
            {
                doc.AddWhiteSpace();
                doc.AddSemiboldLine("Stresses at the pad edge stresses due to applied loads and internal pressure");
                RepadODCalc.CreateReport(doc, this);
            }

        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            // The null-conditional calls cover RepadODCalc's null default and a NozzleODCalc
            // replaced through its public setter.
            this.NozzleODCalc?.SetUomSystem(args);
            this.RepadODCalc?.SetUomSystem(args);
        }
    }
}
