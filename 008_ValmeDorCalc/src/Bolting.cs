/*
 * Models the studs and nuts of a heat exchanger as a part with cost, weight and dimensions. User
 * inputs for diameter, quantity and bolt circle are copied by SetUserDefinedProperties, and every
 * getter that pairs an input with ?? lets it override the calculated value. Setting Diameter runs
 * a fixed chain. GetBoltProperties fills root area, spacing and nut thickness from the reference
 * table or from fitted formulas. DetermineMaterial then picks a material id from design
 * temperature and diameter, and GetAllowStress reads the stresses. RequiredLength drives
 * PurchasedLength, which feeds the weight and the dimension strings.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;

namespace ValmeDor.Calc
{
    public class Bolting : CodePart
    {

        double? _requiredLength;
        double _diameter;
        int? _bomQuantity;

        /// <summary>
        /// User input wins over the calculated bolt circle; this is null only when both are null.
        /// </summary>
        public double? C_BoltCircle
        {
            get
            {
                return C_BoltCircle_Input ?? C_BoltCircle_Calc;
            }
        }

        public double? C_BoltCircle_Calc { get; set; }

        public double? C_BoltCircle_Input { get; set; }

        public double? C_BoltCircle_Min { get; internal set; }

        /// <summary>
        /// Total bolt root area is the count times the root area per bolt. It is null if either is
        /// unknown; for example, 20 bolts with a root area of 0.5 give 10.
        /// </summary>
        public double? Ab { get { return PartCountPerExch * RootArea; } }

        public override PartProcurementForm ProcurementForm
        {
            get
            {
                return PartProcurementForm.Bolting;
            }
        }

        public override string Name { get; set; } = "Studs and nuts";

        /// <summary>
        /// Likely never used, just there for an example
        /// </summary>
        /// <param name="boltDiam"></param>
        /// <param name="designTemp"></param>
        internal Bolting(double boltDiam,double designTemp, HeatExchanger heatExch)
        {
            HeatExch = heatExch;
            // Assigns the backing field directly, so the Diameter setter chain does not run. Bolt
            // properties, material and stresses stay unset until Diameter is assigned or
            // GetBoltProperties is called.
            _diameter = boltDiam;
            DesignTemp = designTemp;
        }

        public Bolting() { }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // Copies only when the user-customized part is itself a Bolting; otherwise the three
            // inputs keep their current values.
            if (UserCustomizedPart is Bolting b)
            {
                DiameterInput = b.DiameterInput;
                QuantityInput = b.QuantityInput;
                C_BoltCircle_Input = b.C_BoltCircle_Input;
            }
        }

        internal void Initialize(TemaClass temaClass)
        {
            // Must run first, because it copies DiameterInput, which the next line prefers over
            // the TEMA minimum bolt size.
            SetUserDefinedProperties();
            Diameter = DiameterInput ?? Tema.MinBoltSize(temaClass);
            
        }

        /// <summary>
        /// TEMA Standard size
        /// </summary>
        public double Diameter
        {
            get
            {
                return DiameterInput ?? _diameter;
            }
            internal set
            {
                // When a user diameter is present, the assigned value is discarded, so the field
                // mirrors the input. The calls below must keep this order: properties and material
                // are derived from the diameter just stored, and stresses are read after
                // DetermineMaterial has set the material id.
                _diameter = DiameterInput??value;//If not set by user, set TEMA default.
                GetBoltProperties();
                DetermineMaterial();
                GetAllowStress();
            }
        }

        public double? DiameterInput { get; set; }

        public override ProductForm ProductFormCalc { get { return ProductForm.Bolting; } }

        /// <summary>
        /// Example: a 0.75 in bolt gives a 0.875 in hole.
        /// </summary>
        public double HoleDiameter { get { return Diameter + 0.125; } }//here +0.125 was added manually to 0.625,0.875,,1.25,1.5,3,... = Tema 7, RCB 4.72

        /// <summary>
        /// C_Qty
        /// </summary>
        public override int? PartCountPerExch { get { return QuantityInput ?? _bomQuantity; } set { _bomQuantity = QuantityInput ?? value; } }

        /// <summary>
        /// C_Qty
        /// </summary>
        public int? QuantityInput { get; set; }

        public double HexNutThickness
        {
            get;
            private set;
        }


        internal override void CalcCost()
        {
            //Cost based on bolt size
            if (MaterialSpec == "SA-193-B7")
            {
                // Cost scales with count and the cube of diameter. For 20 bolts of 0.75 in,
                // SA-193-B7 gives 10 × 20 × 0.421875 = 84.375 times the shop factor, and any other
                // spec gives 135 with the factor 16. A null count costs zero.
                CostCalcPerExch = 10 * (PartCountPerExch ?? 0) * Math.Pow(Diameter, 3) * HeatExch.ShopSite.CarbonSteelMaterialFactor;
            }
            else
            {
                CostCalcPerExch = 16 * (PartCountPerExch ?? 0) * Math.Pow(Diameter, 3) * HeatExch.ShopSite.CarbonSteelMaterialFactor;
            }
        }

        internal override void CalcWeight()
        {
            // Treats the bolt as a solid cylinder of nominal diameter over the purchased length. A
            // 0.75 in × 5 in bolt gives about 0.4418 × 5 × 0.284 ≈ 0.627 lb. A null
            // PurchasedLength makes the product null.
            var area = Math.PI / 4 * Diameter * Diameter;
            WeightRoughSingleCalc = area * PurchasedLength * 0.284;//Constant is steel density in lb/in³
            // Finished weight equals the rough weight; nothing is removed for threads or
            // machining.
            WeightFinishedSingleCalc = WeightRoughSingle;
        }

        public override string UsFinishedDimensions
        {
            get
            {
                // Uses PurchasedLength, so the length shown is the rounded-up stock length, not
                // the required length.
                return $"{Diameter.ToInch()} O.D. x {PurchasedLength.ToInch()} LG.";
            }
        }

        public override string MetricFinishedDimensions
        {
            get
            {
                return $"{Diameter.ToMm()} O.D. x {PurchasedLength.ToMm()} LG.";
            }
        }

        internal double? RootArea
        {
            get;set;
        }

        internal double? RadDistRh
        {
            get; set;
        }

        internal double? RadDistRr
        {
            get;
            set;
        }

        internal double? EdgeDistE
        {
            get; set;
        }

        public double? TemaMinBoltSpacingB { get; set; }

        internal bool ValidAnsiBolt { get; set; }

        internal double? RequiredLength
        {
            get { return _requiredLength; }
            set
            {
                _requiredLength = value;
                // Clearing the required length also clears the purchased length.
                if (!_requiredLength.HasValue)
                {
                    PurchasedLength = null;
                    return;
                }
                // Adds 0.5 in and rounds up to a whole inch: 4.2 gives 5, 4.5 gives exactly 5, and
                // 4.6 gives 6.
                PurchasedLength = Math.Ceiling(_requiredLength.Value + 0.5);
            }
        }

        internal double? PurchasedLength
        {
            get; set;
        }

        internal void GetBoltProperties()
        {
            // Looks up by the backing field, which the Diameter setter has just set. A key matches
            // only an exactly equal double.
            if (RefData.TemaAnsiBoltingList.TryGetValue(_diameter, out TemaAnsiBolting temaAnsiBolt))
            {
                RootArea = temaAnsiBolt.RootArea;
                RadDistRh = temaAnsiBolt.RadDistRh;
                EdgeDistE = temaAnsiBolt.EdgeDistE;
                TemaMinBoltSpacingB = temaAnsiBolt.BoltSpacingB;
                RadDistRr = temaAnsiBolt.RadDistRr;
                ValidAnsiBolt = true;
                DetermineMaterial();
            }
            else
            {
                // A bolt not in the table gets fitted formulas. RadDistRr is cleared here and is
                // filled in from the diameter at the end of the method.
                RootArea = 0.8114 * _diameter * _diameter - 0.5095 * _diameter + 0.6324;
                RadDistRr = null;
                // For a 4 in bolt these formulas give a root area of 11.5768, Rh 4.7678, E 3.6742
                // and B 8.2142.
                RadDistRh = 1.2619 * _diameter - 0.2798;
                EdgeDistE = 0.9286 * _diameter - 0.0402;
                TemaMinBoltSpacingB = 2.0595 * _diameter - 0.0238;
                ValidAnsiBolt = true;
                DetermineMaterial();
            }

        // Nut thickness uses exact double equality against the listed sizes, for table and formula
        // bolts alike. Any other diameter falls back to 0.9 × d; for example, 1.875 gives 1.6875.
        if (_diameter == 0.500)
                   HexNutThickness = 0.448;
                else if (_diameter == 0.5625)
                    HexNutThickness = 0.496;
                else if (_diameter == 0.625)
                    HexNutThickness = 0.559;
                else if (_diameter == 0.750)
                    HexNutThickness = 0.665;
                else if (_diameter == 0.875)
                    HexNutThickness = 0.776;
                else if (_diameter == 1.00)
                    HexNutThickness = 0.887;
                else if (_diameter == 1.125)
                    HexNutThickness = 0.999;
                else if (_diameter == 1.25)
                    HexNutThickness = 1.094;
                else if (_diameter == 1.375)
                    HexNutThickness = 1.206;
                else if (_diameter == 1.50)
                    HexNutThickness = 1.317;
                else if (_diameter == 1.625)
                    HexNutThickness = 1.429;
                else if (_diameter == 1.75)
                    HexNutThickness = 1.540;
                else if (_diameter == 2.00)
                    HexNutThickness = 1.763;
                else if (_diameter == 2.25)
                    HexNutThickness = 1.986;
                else if (_diameter == 2.50)
                    HexNutThickness = 2.209;
                else if (_diameter == 2.750)
                    HexNutThickness = 2.431;
                else if (_diameter == 3.00)
                    HexNutThickness = 2.654;
                else
                    HexNutThickness = _diameter * 0.9;


            // Keeps the table value when there is one. Otherwise the radial distance defaults to
            // the bolt diameter, which includes the formula case where it was cleared above.
            RadDistRr = RadDistRr ?? Diameter;
        }


        /// <summary>
        /// This is for some sort of rigging system.  See TEMA RCB Figure 4.72
        /// </summary>
        internal void GetNextLargestBolt()
        {
            // Takes the first entry, in enumeration order, whose diameter exceeds the current one,
            // so it yields the next size up only when the list enumerates by ascending size.
            // Assigning Diameter reruns the whole setter chain, and a user DiameterInput still
            // overrides the new size.
            foreach (var bolt in RefData.TemaAnsiBoltingList)
            {
                if (bolt.Value.BoltDiameter > Diameter)
                {
                    Diameter = bolt.Value.BoltDiameter;
                    return;
                }
            }
            
            //Need to exceed input diameter, so must add small amount, there are no studs for +0.25in
            Diameter = _diameter + 0.25;
        }

        /// <summary>
        /// See page 358 of CAETS
        /// Conservatively uses lowest temps for a given tier
        /// </summary>
        internal void DetermineMaterial()
        {
            // A null DesignTemp fails both comparisons and falls through to the last material id.
            // Example: a temperature of 800 with a 3 in diameter misses the first tier, then meets
            // ≤ 1100 and ≤ 4, giving 11971.
            if (DesignTemp < 750)
            {
                if (Diameter <= 2.5) CodeMaterialIdCalc = 11961;//B7
                else if (Diameter <= 4) CodeMaterialIdCalc = 11960;//B7HA
                else CodeMaterialIdCalc = 11955;//B7Bolt
                return;
            }
            if (DesignTemp <= 1100)
            {
                if (Diameter <= 2.5) CodeMaterialIdCalc = 11974;//B16 Rod
                else if (Diameter <= 4) CodeMaterialIdCalc = 11971;//B16Bolt
                else CodeMaterialIdCalc = 11970;//B16BoltRod
                return;
            }

            CodeMaterialIdCalc = 12016; //SA-453 660 Bolt
        }

        internal void GetAllowStress()
        {
            // A missing design temperature is evaluated at 100, the same temperature used for the
            // atmospheric stress.
            AllowableStressDesignCalc = AllowStressUsingCodeMaterialId(DesignTemp ?? 100);
            AllowableStressAtmCalc = AllowStressUsingCodeMaterialId(100);
        }
        public override string MaterialSpec
        {
            get
            {
                return CodeMaterial.MaterialSpec;
            }
        }

    }
}
