/*
 * Defines calculation entities for the support structure, header box plates, welds and plugs,
 * bundle frame, high fins and plenum of an air cooler. Each entity exposes snake_case properties
 * read from its Part or from the owning AirCooler, and many supply default fabrication operations.
 * An operation's labor and condition are text formulas whose identifiers match those properties,
 * such as thickness, long_span or total_hole_count, so renaming a property means editing the
 * formulas that use it. Each operation's Entity is a fresh instance of the concrete class, and for
 * welds it also carries a subtype, so the operation is tied to that kind of part.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace ValmeDor.Calc.Entities
{
  #region Support Structure Entity

  /// <summary>
  /// Only exposes values about the support structure and adds no fabrication operations of its own.
  /// </summary>
  public class SupportStructureEntity : AirCoolerPartEntity<SupportStructure>
  {
    #region Properties

    /// <summary>
    /// Read from the air cooler's support structure rather than from Part, so it can have a value
    /// even when Part is null.
    /// </summary>
    [Display(Description = "The total number of bays that are supported by the structure.  For an unshared structure the value is equal to one.")]
    internal int? bay_count => AirCooler?.Structure?.SupportStructure?.PartCountTotal;

    /// <summary>
    /// The ?? 0 makes this 0 instead of null when any link in the chain is missing, unlike the
    /// other counts here.
    /// </summary>
    [Display(Description = "The number of columns for the support structure.  For an unshared structure the value is equal to 4 or 6.  For a shared structure the value equal is the total number of columns to support all of the bays.")]
    internal int? column_count => AirCooler?.Structure?.SupportStructure?.ColumnCount ?? 0;

    [Display(Description = "Specifies if the support structure requires 3 column supports on each side of the bay.")]
    internal bool? has_center_column => AirCooler?.Structure?.SupportStructure?.HasCenterColumn;

    [Weight]
    [Display(Description = "The weight of a single fabricated support structure.")]
    internal double? support_structure_finished_weight => Part?.WeightFinishedSingle;

    [Weight]
    [Display(Description = "The weight of the steel needed to fabricate a single support structure.")]
    internal double? support_structure_rough_weight => Part?.WeightRoughSingle;

    /// <summary>
    /// Comparing a nullable enum with == gives false, not null, when Part is null, so an unset part
    /// counts as unshared.
    /// </summary>
    [Display(Description = "Specifies if the support stucture columns are shared with adjacent bays.")]
    internal bool? is_shared_support_structure => Part?.SupportStructureType == SupportStructureType.Shared;

    #endregion

    public override string ToString() => "Support Structure";
    public override string TypeID => "support_structure";
  }

  #endregion

  #region Header Box Entities

  /// <summary>
  /// Shared base for the flat header box plates: exposes plate size, cut length and the P-number
  /// rate factors used in the labor formulas, plus two operation builders that subclasses put into
  /// their DefaultOperations.
  /// </summary>
  public abstract class HeaderBoxPlateEntity<T> : AirCoolerPartEntity<HeaderBoxPlate>    
  {
    #region Properties

    [Length]
    [Display(Description = "The finished thickness of the plate.")]
    internal double? thickness => Part?.Thickness;

    /// <summary>
    /// The larger of width and length, so a 10 by 40 plate gives 40 whichever way round the part
    /// stores it.
    /// </summary>
    [Length]
    [Display(Description = "The largest value of the length or width of the plate.")]
    internal double? long_span => OptimizerMath.Max(Part?.Width, Part?.Length);

    [Length]
    [Display(Description = "The smallest value of the length or width of the plate.")]
    internal double? short_span => OptimizerMath.Min(Part?.Width, Part?.Length);

    [Length]
    [Display(Description = "The linear distance to cut out a single plate.")]
    internal double? cut_length => Part?.CutLength;

    [Dimensionless]
    [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
    internal double? cutting_factor => PFactorGroup?.CuttingFactor;

    [Dimensionless]
    [Display(Description = "The factor used to adjust welding rate based on the P-number of the weld material.")]
    internal double? welding_factor => PFactorGroup?.WeldingFactor;

    [Dimensionless]
    [Display(Description = "The factor used to adjust drilling rate based on the P-number of the weld material.")]
    internal double? drilling_factor => PFactorGroup?.DrillingFactor;

    [Display(Description = "The number of the welding process for the header.")]
    public int? header_welding_process_number => Part?.AirCooler?.Bundle?.HeaderWeldingProcessNumber;

    #endregion

    #region Methods

    /// <summary>
    /// The Id is built from ToString, so each subclass gets its own Id, for example "Header Box End
    /// Plate_layout_cutting". MAX(thickness,0.375) treats any plate thinner than 0.375 as 0.375
    /// when scaling the cutting rate, and the trailing +0.5 is added once per operation, not per
    /// item.
    /// </summary>
    internal Fabrication.Operation GetLayoutCuttingOperation(Entity entity)
    {
      return new Fabrication.Operation()
      {
        Id = $"{this.ToString()}_layout_cutting",
        Category = "Layout/Cutting",
        LaborFormula = "bom_item_count*(cutting_factor*cut_length/(240*MAX(thickness,0.375)^-0.56))+0.5",
        Entity = entity
      };
    }
    /// <summary>
    /// Labor grows with the longer side only: a plate with long_span 40 needs 2+0.05*40 = 4 per
    /// item, so 3 items give 12.
    /// </summary>
    internal Fabrication.Operation GetFitupOperation(Entity entity)
    {
      return new Fabrication.Operation()
      {
        Id = $"{this.ToString()}_fitup",
        Category = "Fitup",
        LaborFormula = "bom_item_count*(2+0.05*long_span)",
        Entity = entity
      };
    }

    #endregion
  }

  /// <summary>
  /// The end plate that matches is the EndPlate of one of the bundle's headers. It takes cutting,
  /// fitup and a perimeter weld.
  /// </summary>
  public class HeaderBoxEndPlateEntity : HeaderBoxPlateEntity<HeaderBoxPlate>
  {
    public override string ToString() => "Header Box End Plate";
    public override string TypeID => "header_box_end_plate";

    public override bool IsPartMatching(HeaderBoxPlate part)
    {
      // Passes only when part is the exact EndPlate object of one of the headers of its own air
      // cooler's bundle.
      return part.AirCooler.Bundle.Headers.Select(x => x.EndPlate).Contains(part);
    }

    /// <summary>
    /// The weld runs round the full perimeter, 2*long_span+2*short_span. Example: thickness 0.5
    /// gives 0.09*0.25+0.09*0.5+0.04 = 0.1075; on a 40 by 10 plate with welding_factor 1 that is
    /// 0.1075*100+1.5 = 12.25 per item, and welding process 2 scales it by 1.3 to 15.925.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      GetLayoutCuttingOperation(new HeaderBoxEndPlateEntity()),
      GetFitupOperation(new HeaderBoxEndPlateEntity()),
      new Fabrication.Operation()
      {
        Id = "end_plate_weld",
        Category = "Welding",
        LaborFormula = "bom_item_count*((0.09*MAX(thickness,0.3)^2+0.09*MAX(thickness,0.3)+0.04)*(2*long_span+2*short_span)*welding_factor+1.5)*IF(header_welding_process_number = 2,1.3,1)",
        Entity = new HeaderBoxEndPlateEntity()
      }
    };
  }

  /// <summary>
  /// Same operations as the end plate, but the weld covers only the two long edges and uses smaller
  /// coefficients.
  /// </summary>
  public class HeaderBoxPerforatedStayPlateEntity : HeaderBoxPlateEntity<HeaderBoxPlate>
  {
    public override string ToString() => "Header Box Perforated Stay Plate";
    public override string TypeID => "header_box_perforated_stay_plate";

    public override bool IsPartMatching(HeaderBoxPlate part)
    {
        return part.AirCooler.Bundle.Headers.Select(x => x.PerforatedStayPlates).Contains(part);
    }

    /// <summary>
    /// Weld length is 2*long_span with no short_span term, so a 40 long plate welds 80 of length
    /// per item.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      GetLayoutCuttingOperation(new HeaderBoxPerforatedStayPlateEntity()),
      GetFitupOperation(new HeaderBoxPerforatedStayPlateEntity()),
      new Fabrication.Operation()
      {
        Id = "stiffener_plate_weld",
        Category = "Welding",
        LaborFormula = "bom_item_count*((0.075*MAX(thickness,0.3)^2+0.055*MAX(thickness,0.3)+0.03)*(2*long_span)*welding_factor+1.5)*IF(header_welding_process_number = 2,1.3,1)",
        Entity = new HeaderBoxPerforatedStayPlateEntity()
      }
    };
  }

  /// <summary>
  /// Like the perforated stay plate, welded along both long edges, with the smallest coefficients
  /// of the three plate welds.
  /// </summary>
  public class HeaderBoxPassPartitionPlateEntity : HeaderBoxPlateEntity<HeaderBoxPlate>
  {
    public override string ToString() => "Header Box Pass Partition Plate";
    public override string TypeID => "header_box_pass_partition_plate";

    public override bool IsPartMatching(HeaderBoxPlate part)
    {
        return part.AirCooler.Bundle.Headers.Select(x => x.PassPartitionPlates).Contains(part);
    }

    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      GetLayoutCuttingOperation(new HeaderBoxPassPartitionPlateEntity()),
      GetFitupOperation(new HeaderBoxPassPartitionPlateEntity()),
      new Fabrication.Operation()
      {
        Id = "pass_plate_weld",
        Category = "Welding",
        LaborFormula = "bom_item_count*((0.05*MAX(thickness,0.3)^2+0.055*MAX(thickness,0.3)+0.01)*(2*long_span)*welding_factor+1.5)*IF(header_welding_process_number = 2,1.3,1)",
        Entity = new HeaderBoxPassPartitionPlateEntity()
      }
    };
  }

  /// <summary>
  /// Plug sheet: cut, then drilled and tapped for every plug hole and cleaned. It has no fitup or
  /// weld operation. Part must be a HeaderBoxPlugSheet or null, since the properties below cast it
  /// directly and a failed cast throws.
  /// </summary>
  public class HeaderBoxPlugSheetEntity : HeaderBoxPlateEntity<HeaderBoxPlugSheet>
  {
    public override string ToString() => "Header Box Plugsheet";
    public override string TypeID => "header_box_plugsheet";

    #region Properties

    [Display(Description = "The number of holes drilled into one plug sheet.")]
    internal int? plugsheet_hole_count => ((HeaderBoxPlugSheet)Part)?.HoleCount;

    /// <summary>
    /// Holes per sheet times sheets in total: 60 holes on 4 sheets give 240.
    /// </summary>
    [Display(Description = "The total number of holes drilled into all the plugsheets.")]
    internal int? total_hole_count => ((HeaderBoxPlugSheet)Part)?.HoleCount * Part?.PartCountTotal;

    [Length]
    [Display(Description = "The diameter of the threaded part of the plug.")]
    internal double? plug_thread_diameter => ((HeaderBoxPlugSheet)Part)?.HeaderBoxPlug.ThreadDiameter;

    #endregion

    public override bool IsPartMatching(HeaderBoxPlate part)
    {
      return part.AirCooler.Bundle.Headers.Select(x => x.PlugSheet).Contains(part);
    }

    /// <summary>
    /// Drilling and threading use the same formula with separate Ids, so each adds the same labor.
    /// Cleaning for 240 holes is 0.003*240+1 = 1.72.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      GetLayoutCuttingOperation(new HeaderBoxPlugSheetEntity()),
      // drilling
      new Fabrication.Operation()
      {
        Id = "plugs_hole_drilling",
        Category = "Drilling",
        Description = "Plug Hole Drilling",
        LaborFormula = "thickness*total_hole_count/(80*(0.668*LN(plug_thread_diameter)+1.3567)/plug_thread_diameter)*drilling_factor+0.008*total_hole_count+2",
        Entity = new HeaderBoxPlugSheetEntity()
      },
      // tapping
      new Fabrication.Operation()
      {
        Id = "plugsheet_hole_threading",
        Category = "Drilling",
        Description = "Plug Hole Threading",
        LaborFormula = "thickness*total_hole_count/(80*(0.668*LN(plug_thread_diameter)+1.3567)/plug_thread_diameter)*drilling_factor+0.008*total_hole_count+2",
        Entity = new HeaderBoxPlugSheetEntity()
      },
      new Fabrication.Operation()
      {
        Id = "plugsheet_cleaning",
        Category = "Bundle Assembly",
        Description = "Cleaning",
        LaborFormula = "0.003*total_hole_count+1",
        Entity = new HeaderBoxPlugSheetEntity()
      }
    };
  }

  /// <summary>
  /// One weld category of the header box. The Weld field holds the geometry and process data for
  /// the properties below, and the Types subtype set on each operation's entity picks which weld
  /// kind that operation covers.
  /// </summary>
  public class HeaderBoxWeldEntity : SubTypeEntity<HeaderBoxWeldEntityTypes>, IWeldingProcessEntity
  {
    public Fabrication.HeaderBoxWeld Weld;

    #region Properties

    public override string TypeID => "header_box_weld";

    public override string ToString() => "Header Box Weld";

    [Display(Description = "The unique number for the welding process.")]
    public int? process_number => Weld?.WeldingProcessNumber;

    [Dimensionless]
    [Display(Description = "The factor used to adjust welding rate based on the P-number of the material.")]
    internal double? welding_factor => PFactorGroup?.WeldingFactor;

    [Dimensionless]
    [Display(Description = "The factor used to adjust the weld time depending on the level X-Ray for the weld.  The spot X-Ray value is 1.")]
    internal double? xray_factor => Weld?.IsFullXRay ?? false ? PFactorGroup?.FullXRayFactor : 1;

    [Length]
    [Display(Description = "The weld throat thickness excluding any reinforcement for a full penetration weld, or the leg length for a fillet weld.")]
    internal double? weld_size => Weld?.Size;

    [Length]
    [Display(Description = "The length of the weld.")]
    internal double? weld_length => Weld?.Length;

    [Display(Description = "Specifies the plates welded together with no gaps in between the plates.")]
    internal bool? is_full_penetration => Weld?.IsFullPenetration;

    [Display(Description = "The number of welds to construct all of the header boxes.")]
    internal int? total_weld_count => Weld?.Count;

    #endregion

    /// <summary>
    /// Only the tubesheet to top and bottom plate weld includes xray_factor. Sizes under 0.375
    /// count as 0.375 in the other three: weld_size 0.25 gives 0.08*0.140625+0.08*0.375+0.04 =
    /// 0.08125, so a length of 100 with welding_factor 1 costs 8.125+0.5 = 8.625 per weld.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      new Fabrication.Operation()
      {
        Id = "top_bottom_plate_to_tubesheet_plugsheet",
        Category = "Welding",
        LaborFormula = "total_weld_count*((0.05*MAX(weld_size,0.3)^2+0.055*MAX(weld_size,0.3)+0.01)*weld_length*xray_factor*welding_factor+1.5)",
        Entity = new HeaderBoxWeldEntity() { Types = HeaderBoxWeldEntityTypes.TubesheetToTopBottomPlate },
      },
      new Fabrication.Operation()
      {
        Id = "end_plate_weld",
        Category = "Welding",
        LaborFormula = "total_weld_count*((0.08*MAX(weld_size,0.375)^2+0.08*MAX(weld_size,0.375)+0.04)*weld_length*welding_factor+0.5)",
        Entity = new HeaderBoxWeldEntity() { Types = HeaderBoxWeldEntityTypes.EndPlateToOtherOutsidePlate },
      },
      new Fabrication.Operation()
      {
        Id = "stiffener_weld",
        Category = "Welding",
        LaborFormula = "total_weld_count*((0.08*MAX(weld_size,0.375)^2+0.08*MAX(weld_size,0.375)+0.04)*weld_length*welding_factor+0.5)",
        Entity = new HeaderBoxWeldEntity() { Types = HeaderBoxWeldEntityTypes.PartitionStiffenerToEndPlate },
        ConditionFormula = "is_full_penetration",
      },
      new Fabrication.Operation()
      {
        Id = "partition_weld",
        Category = "Welding",
        LaborFormula = "total_weld_count*((0.08*MAX(weld_size,0.375)^2+0.08*MAX(weld_size,0.375)+0.04)*weld_length*welding_factor+0.5)",
        Entity = new HeaderBoxWeldEntity() { Types = HeaderBoxWeldEntityTypes.PartitionStiffenerToEndPlate },
        ConditionFormula = "NOT(is_full_penetration)",
      },
    };
  }

  /// <summary>
  /// Plugs installed into the plug sheets; labor depends on plug count and on whether the plugs are
  /// two-part.
  /// </summary>
  public class HeaderBoxPlugEntity : AirCoolerPartEntity<HeaderBoxPlug>
  {
    #region Properties

    [Length]
    [Display(Description = "The diameter of the threaded part of the plug.")]
    internal double? plug_thread_diameter => Part?.ThreadDiameter;

    [Length]
    [Display(Description = "The width of the hex part of the plug.")]
    internal double? plug_hex_size => Part?.HexSize;

    [Display(Description = "The number of tubes required to construct one bundle.")]
    internal int? plug_count_per_bundle => Part?.PartCountPerExch / AirCooler?.Bundle?.BundlesPerBay;

    [Display(Description = "The total number of tubes to construct all the bundles.")]
    internal int? total_plug_count => Part?.PartCountTotal;

    /// <summary>
    /// False rather than null when Part is null, so NOT(is_two_part_plug) then selects the shoulder
    /// plug operation.
    /// </summary>
    [Display(Description = "Specifies if the plugs are made with two parts.")]
    internal bool? is_two_part_plug => Part?.PlugType == HeaderBoxPlugType.TwoPartPlug;

    #endregion

    public override string ToString() => "Header Box Plugs";
    public override string TypeID => "header_box_plugs";

    /// <summary>
    /// The two conditions are opposites, so each part gets one install operation: 200 plugs take
    /// 200*0.07+1 = 15 as shoulder plugs or 200*0.11+1 = 23 as two-part plugs.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      new Fabrication.Operation()
      {
        Id = "install_shoulder_plugs",
        Category = "Boltup/Testing",
        Description = "Install Shoulder Plugs",
        ConditionFormula = "NOT(is_two_part_plug)",
        LaborFormula = "total_plug_count*0.07+1",
        Entity = new HeaderBoxPlugEntity()
      },
      new Fabrication.Operation()
      {
        Id = "install_two_part_plugs",
        Category = "Boltup/Testing",
        Description = "Install Two-Part Plugs",
        ConditionFormula = "is_two_part_plug",
        LaborFormula = "total_plug_count*0.11+1",
        Entity = new HeaderBoxPlugEntity()
      },
    };
  }

  #endregion

  #region Bundle Frame Entity

  /// <summary>
  /// Exposes tube row count and tube pitches from the bundle. It has no operations of its own.
  /// </summary>
  public class BundleFrameEntity : AirCoolerPartEntity<BundleFrame>
  {
    #region Properties

    [Display(Description = "The number of tube rows.")]
    internal int? tube_rows => AirCooler?.Bundle?.TubeRows;

    [Length]
    [Display(Description = "The tube pitch perpendicular to the airflow.")]
    internal double? tube_transverse_pitch => AirCooler?.Bundle.Tubes.TransversePitch;

    [Length]
    [Display(Description = "The tube pitch parallel to the airflow.")]
    internal double? tube_longitudinal_pitch => AirCooler?.Bundle.Tubes.LongitudinalPitch;
    #endregion

    public override string ToString() => "Bundle Frame";
    public override string TypeID => "bundle_frame";
  }

  #endregion

  #region High Fins Entity

  /// <summary>
  /// High fins on the bundle tubes. Tube counts come from the shared Tubes property, and the fin
  /// weight is for one bundle, which GetSingleEntityDescription states.
  /// </summary>
  public class HighFinsEntity : AirCoolerPartEntity<HighFins>
  {
    public override string TypeID => "high_fins";
    /// <summary>
    /// Shared by the tube properties below, so each follows the same AirCooler to Bundle to Tubes
    /// path.
    /// </summary>
    internal Tubes Tubes => AirCooler?.Bundle?.Tubes;

    public override string ToString() => "High Fins";

    #region Properties

    [Display(Description = "The number of tubes required to construct one bundle.")]
    internal int? tube_count_per_bundle => Tubes?.TubesheetHoleCount;

    [Display(Description = "The total number of tubes to construct all the bundles.")]
    internal int? total_tube_count => tube_count_per_bundle * bundle_count;

    [Length]
    [Display(Description = "The straight lenght of the tubes.")]
    internal double? tube_straight_length => Tubes?.StraightLength;

    [Display(Description = "The total number of bundles that are constructed.")]
    internal int? bundle_count => AirCooler?.ExchCount * AirCooler?.Bundle.BundlesPerBay;

    [Weight]
    [Display(Description = "The weight the fin material to construct one bundle.")]
    internal double? high_fins_finished_weight => Part?.WeightFinishedSingle;

    /// <summary>
    /// Each fin type check is false rather than null when Part is null, so with no part all four
    /// are false.
    /// </summary>
    [Display(Description = "Specifies fin type is embedded.")]
    internal bool? is_embedded => Part?.HighFinType == HighFinType.Embedded;

    [Display(Description = "Specifies fin type is extruded.")]
    internal bool? is_extruded => Part?.HighFinType == HighFinType.Extruded;

    [Display(Description = "Specifies fin type is tension wound.")]
    internal bool? is_tension_wound => Part?.HighFinType == HighFinType.TensionWound;

    [Display(Description = "Specifies fin type is tension wound overlapped.")]
    internal bool? is_tension_wound_overlapped => Part?.HighFinType == HighFinType.TensionWoundOverlapped;

    #endregion

    public override string GetSingleEntityDescription() => $"{GetDescription()} for one bundle";

    /// <summary>
    /// One term per tube plus one per tube and unit length: 1800 tubes of length 360 give
    /// 0.02*1800+0.00042*1800*360+2 = 36+272.16+2 = 310.16.
    /// </summary>
    internal override List<Fabrication.Operation> DefaultOperations => new List<Fabrication.Operation>
    {
      new Fabrication.Operation()
      {
        Id = "finning",
        Category = "Bundle Assembly",
        LaborFormula = "0.02*total_tube_count+0.00042*total_tube_count*tube_straight_length+2",
        Description = "Finning",
        Entity = new HighFinsEntity(),
      }
    };
  }

  #endregion

  #region Plenum Entity

  /// <summary>
  /// Plenum above the bundle: supplies size, fan count and weights, and replaces the cost and
  /// finished weight formulas instead of adding operations.
  /// </summary>
  public class PlenumEntity : AirCoolerPartEntity<Plenum>
  {
    #region Properties

    /// <summary>
    /// False rather than null when Part is null, so an unset part is treated as not box-type.
    /// </summary>
    [Display(Description = "Specifies the plenum type is box-type or transition.")]
    internal bool? is_box_type_plenum => Part?.AirCoolerPlenumType == AirCoolerPlenumType.Box;

    [Length]
    [Display(Description = "The distance from the bundle frame to the fan ring.")]
    internal double? plenum_height => Part?.Height;

    [Display(Description = "The number of fans in the plenum.")]
    internal int? plenum_fan_count => AirCooler?.FansPerBay;

    [Display(Description = "The total number of plenums to construct all the bays.")]
    internal int? total_plenum_count => Part?.PartCountTotal;

    [Weight]
    [Display(Description = "The weight of a single fabricated plenum.")]
    internal double? plenum_finished_weight => Part?.WeightFinishedSingle;

    [Weight]
    [Display(Description = "The weight of the steel needed to fabricate a single plenum.")]
    internal double? plenum_rough_weight => Part?.WeightRoughSingle;

    #endregion

    public override string ToString() => "Plenum";
    public override string TypeID => "plenum";

    /// <summary>
    /// Cost is 0.9 per unit of finished weight, so a plenum of finished weight 2000 costs 1800.
    /// </summary>
    public override string CostSingleFormula() => "0.9*plenum_finished_weight";
    /// <summary>
    /// Adds two products of bay_width and tube_length with plenum_height to their own product,
    /// subtracts 0.786*plenum_fan_count*fan_diameter^2, and scales the result by 0.035.
    /// </summary>
    public override string FinishedWeightSingleFormula() => "0.035*(2*bay_width*plenum_height+2*tube_length*plenum_height+tube_length*bay_width-0.786*plenum_fan_count*fan_diameter^2)";
  }

  #endregion
}
