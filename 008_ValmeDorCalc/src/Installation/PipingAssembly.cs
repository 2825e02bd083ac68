/*
 * Estimates weight, labor hours and cost for a group of piping parts in a heat exchanger
 * installation. CalcAll runs the steps in order: weight, then labor, then cost. Labor hours come
 * from the joints gathered in PipeJoints and from spools built per nominal size, and are then
 * divided by the plant site's productivity factor. The New* methods build fittings from the
 * assembly's material, design conditions and corrosion allowance. The Add* methods also append the
 * fitting to Parts, and AddFlange also records a flanged joint. Cost is then scaled per part by a
 * plant-site material factor chosen from the part's alloy class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Calc.Parts;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Installation
{
    public class PipingAssembly : InstallationAssembly
    {
        public double? OperatingTemp { get; set; }
        public double DesignTemp { get; set; }
        public double DesignPress { get; set; }
        public double CorrosionAllowance { get; set; }
        public virtual FlangeDesign LineClass { get; }
        public bool Paint { get; set; }
        public bool Insulate { get; set; }
        public Material Material { get; set; }

        public void CalcAll() {
            CalcWeight();
            CalcLaborHours();
            CalcCost();
        }

        internal void CalcCost() {
            foreach (CodePart part in Parts.OfType<CodePart>()) {
                // A part count of zero is costed as one part, so every part gets a nonzero cost;
                // any other count is kept as it is.
                part.AdditionalPartCount = part.AdditionalPartCount == 0 ? 1 : part.AdditionalPartCount;
                part.CalcCost();
                // The factor is chosen in this order: P-number "1" takes the carbon steel factor,
                // otherwise a low-alloy part takes the low-alloy factor, and anything else takes
                // the high-alloy factor. For example, a part with P-number "8" that is not low
                // alloy gets the high-alloy factor.
                part.CostCalcSingle = part.Pnumber == "1" ? part.CostCalcSingle * HeatExch.PlantSite.CarbonSteelPipeMaterialFactor :
                                      part.IsLowAlloy     ? part.CostCalcSingle * HeatExch.PlantSite.LowAlloyPipeMaterialFactor :
                                                            part.CostCalcSingle * HeatExch.PlantSite.HighAlloyPipeMaterialFactor;
            }   
        }

        internal void CalcLaborHours() {
            foreach (var part in Parts) {
                // Per-exchanger counts are cleared on every part before the flange loop below
                // reads PartCountTotal.
                part.PartCountPerExch = null;
            }

            foreach (Flange flange in Parts.OfType<Flange>()) {
                // Each flange gets one butt-weld joint entry, sized from the flange and its g0New.
                // Its quantity is the flange's total part count, and the P-number comes from the
                // assembly material, not from the flange.
                PipeJoints.Add(new WeldedJoint(Material.Pnumber, flange.NominalSize, flange.g0New, PipeWeldJointType.ButtWeld, false, 1, HeatExch.PlantSite) {Quantity = flange.PartCountTotal});
            }

            // Each joint computes its own hours first, and its activities are then copied into the
            // assembly's list, so the productivity scaling below also covers them.
            foreach (PipeJoint pipeJoint in PipeJoints) {
                pipeJoint.CalcLaborHours();
                Activities.AddRange(pipeJoint.Activities);
            }

            // Spools are built after the joints, from the component lengths now present in Parts.
            GeneratePipeSpools();

            foreach (var pipeSpool in PipeSpools) {
                pipeSpool.CalcLaborHours();
            }

            foreach (var activity in Activities) {
                // Dividing by the factor means a factor below 1 raises hours: 10 hours at a factor
                // of 0.8 becomes 12.5.
                activity.TotalLaborHours = activity.TotalLaborHours / HeatExch.PlantSite.ProductivityFactor;
            }
        }

        public virtual void CalcWeight() {
            // Parts that already have a finished single weight keep it, so only parts without one
            // are calculated here.
            foreach (var part in Parts.Where(x => !x.WeightFinishedSingle.HasValue)) {
                part.CalcWeight();
            }
        }

        /// <summary>
        /// Filled by AddFlange, by CalcLaborHours and by derived assemblies, and read by
        /// CalcLaborHours to total the joint labor.
        /// </summary>
        internal List<PipeJoint> PipeJoints { get; } = new List<PipeJoint>();
        internal List<PipeSpool> PipeSpools { get; } = new List<PipeSpool>();

        internal void GeneratePipeSpools() {
            // Clearing first lets a repeated call rebuild the spools instead of adding to them.
            PipeSpools.Clear();
            IEnumerable<double?> pipingNomSizes = Parts.OfType<IPipingComponent>().Select(x => x.NominalSize).ToList().Distinct();
            foreach (var nomSize in pipingNomSizes) {
                // A nominal size of zero never produces a spool.
                if(nomSize == 0) continue;
                // Spool length is the sum of flow length times total count over all components of
                // this size. For example, two 10 ft pipes plus four 1 ft elbows gives 20 + 4 = 24
                // ft.
                double? length = Parts.OfType<IPipingComponent>()
                                      .Where(x => x.NominalSize == nomSize)
                                      .Sum(x => x.FlowLengthFeet * x.PartCountTotal);
                // Wall thickness for the spool comes from the first component found at this size,
                // with a missing thickness passed as 0.
                IPipingComponent pipingAccessory = Parts.OfType<IPipingComponent>().Where(x => x.NominalSize == nomSize).FirstOrDefault();
                if (length > 0) {
                    PipeSpools.Add(new PipeSpool(Material, nomSize.Value, pipingAccessory.Thickness.GetValueOrDefault(), length.Value, Paint, Insulate, 
                                                 OperatingTemp ?? DesignTemp, HeatExch.PlantSite, parentAssembly: this));
                }
            }
        }

        internal WeldedJoint NewWeldedJoint(PipeFitting pipeFitting, int? qty, bool isButtWeld = true, bool isFieldWeld = false) {
            // The weld is a butt weld unless isButtWeld is false, in which case it is a fillet
            // weld. The P-number comes from the assembly material.
            return new WeldedJoint(Material.Pnumber, pipeFitting.NominalSize, pipeFitting.Thickness, isButtWeld ? PipeWeldJointType.ButtWeld : PipeWeldJointType.FilletWeld, false, 1, HeatExch.PlantSite) {
                Quantity = qty,
                IsFieldWeld = isFieldWeld
            };
        }

        internal Elbow NewElbow(double? nominalSize, int qty = 1) {
            // A null size yields null instead of an elbow.
            if(nominalSize is null) return null;
            return new Elbow(Material, nominalSize.Value, DesignPress, DesignTemp, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty,
                PartCountPerExch     = null
            };
        }

        internal EllipticalHead NewEndCap(double? outsideDiam, double? thickness, int qty = 1) {
            if(outsideDiam is null) return null;
            // An end cap is modelled as an elliptical head of pipe-fitting form, with the outside
            // diameter held at the given value and the given thickness.
            return new EllipticalHead(Material, null, DesignPress, DesignTemp, CorrosionAllowance, HeatExch) {
                ThicknessInput              = thickness,
                OutsideDiameterHold         = outsideDiam,
                AdditionalPartCount         = qty,
                PartCountPerExch               = null,
                ProductFormInput            = ProductForm.PipeFitting
            };
        }

        internal void AddElbow(double nominalSize, int qty = 1) {
            Parts.Add(new Elbow(Material, nominalSize, DesignPress, DesignTemp, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty,
                PartCountPerExch     = null
            });
        }

        internal void AddConcentricReducer(double? size1, double? size2, int qty = 1) {
            if (size1 == null || size2 == null) return;
            Parts.Add(NewConcentricReducer(size1, size2, qty));
        }

        internal ConcentricReducer NewConcentricReducer(double? size1, double? size2, int qty = 1) {
            if (size1 == null || size2 == null) return null;
            // The larger size is always passed first and both sizes are floored at 1. For example,
            // (0.75, 3) becomes a 3 by 1 reducer.
            return new ConcentricReducer(Material, Math.Max(Math.Max(size1.Value, size2.Value), 1), Math.Max(Math.Min(size1.Value, size2.Value), 1),
                                         DesignPress, DesignTemp, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty,
                PartCountPerExch     = null
            };
        }

        internal StraightTee NewStraightTee(double? nominalSize, int qty = 1) {
            if(nominalSize is null) return null;
            return new StraightTee(Material, nominalSize.Value, DesignPress, DesignTemp, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty,
                PartCountPerExch     = null
            };
        }

        internal void AddStraightTee(double nominalSize, int qty = 1) {
             Parts.Add(NewStraightTee(nominalSize, qty));
        }

        internal Pipe NewPipe(double? nominalSize, double? minLengthBetweenWelds, int? qty = 1, double manifoldDiam = 0) {
            // Returns null when either the size or the minimum length between welds is missing.
            if (nominalSize == null) return null;
            if(minLengthBetweenWelds == null) return null;
            return new Pipe(Material, null, nominalSize.Value, DesignPress, DesignTemp, minLengthBetweenWelds.Value, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty,
                ManifoldDiam        = manifoldDiam
            };
        }

        internal void AddStraightPipe(double nominalSize, double? minLengthBetweenWelds, int? qty = 1) {
            // When no minimum length is given, nothing is added.
            if(minLengthBetweenWelds == null) return;
            Parts.Add(new Pipe(Material, null, nominalSize, DesignPress, DesignTemp, minLengthBetweenWelds.Value, CorrosionAllowance, HeatExch) {
                AdditionalPartCount = qty
            });
        }

        internal void AddFlange(double nominalSize, FlangeDesign flangeDesign, int? qty = 1) {
            // The temporary pipe exists only to supply a wall thickness and allowable stresses for
            // the flange at this size; its length of 10 is a fixed input.
            var tempPipe = new Pipe(Material, null, nominalSize, DesignPress, DesignTemp, 10, CorrosionAllowance, HeatExch);
            tempPipe.CalcThickness();

            var newFlange = new Flange(DesignPress, DesignTemp, nominalSize, Material, new Lining(), tempPipe.Thickness ?? 0, CorrosionAllowance, HeatExch) {
                Sno                 = tempPipe.AllowableStressDesign,
                Sna                 = tempPipe.AllowableStressAtm,
                FlangeDesignInput   = flangeDesign,
                NominalSize         = nominalSize,
                AdditionalPartCount = qty,
                PartCountPerExch     = null
            };
            // Weight is calculated at once, so a later CalcWeight skips this flange if a finished
            // weight is now set.
            newFlange.CalcWeight();
            Parts.Add(newFlange);

            // Each call also records one flanged joint, so the flange bolt-up counts toward labor.
            PipeJoints.Add(new FlangedJoint(nominalSize, newFlange.FlangeDesign, 1, HeatExch.PlantSite));
        }
    }
}
