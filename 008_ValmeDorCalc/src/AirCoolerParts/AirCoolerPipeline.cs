/*
 * Represents a pipeline on an air cooler that also records which nozzle service it serves. The
 * full constructor passes every sizing, material and finishing choice to the base pipeline and
 * keeps only the position itself.
 */
using ValmeDor.Data;
using System.ComponentModel.DataAnnotations.Schema;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class AirCoolerPipeline : Pipeline
    {

        #region Constructors
        public AirCoolerPipeline(Material material, double? maxNominalSize, double? mainLineStrLength, FlangeDesign desiredLineClass,
            bool insulate, bool paint, NozzleService position, HeatExchanger heatExch = null)
           : base(material, maxNominalSize, mainLineStrLength, desiredLineClass, insulate, paint, heatExch)
        {
            Position = position;
        }

        public AirCoolerPipeline() : base()
        {

        }

        #endregion
        #region Other Properties

        public NozzleService Position { get; set; }

        /// <summary>
        /// Name is rebuilt on each read from Position's description, so changing Position renames
        /// the line. The parameterless constructor leaves Position at the enum's default.
        /// </summary>
        public override string Name { get => Position.Description() + " Line"; }
        #endregion
    }
}
