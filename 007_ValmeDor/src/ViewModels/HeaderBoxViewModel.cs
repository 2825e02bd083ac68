/*
 * Holds header box geometry and counts as pairs of properties: an Input value set through SetInput
 * and a Calc value set through SetOutput. Only the Input members carry Display names and
 * descriptions. The part owns a HeaderBoxCodeCalcViewModel and points that model's Part back to
 * itself on construction. It also forwards unit-system changes to the owned model, so the two
 * convert together.
 */
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class HeaderBoxViewModel : PartViewModel
    {
        #region Inputs

        /// <summary>
        /// Each Input/Calc pair stores into its own private backing field, which SetInput or
        /// SetOutput receives by ref along with the new value.
        /// </summary>
        [Display(Name = "Top plate to bottom plate span", Description = "The distance between the top and bottom plates in the new condition.")]
        [Length]
        public double? DistanceBetweenTopBottomPlatesInput
        {
            get { return _distanceBetweenTopBottomPlatesInput; }
            set { SetInput(ref _distanceBetweenTopBottomPlatesInput, value); }
        }
        private double? _distanceBetweenTopBottomPlatesInput;

        /// <summary>
        /// Calc counterpart of the span above; it carries no Display metadata, only the Length
        /// attribute.
        /// </summary>
        [Length]
        public double? DistanceBetweenTopBottomPlatesCalc
        {
            get { return _distanceBetweenTopBottomPlatesCalc; }
            set { SetOutput(ref _distanceBetweenTopBottomPlatesCalc, value); }
        }
        private double? _distanceBetweenTopBottomPlatesCalc;

        /// <summary>
        /// Its display name matches the label given to H in the Appendix 13 report.
        /// </summary>
        [Display(Name = "Tubesheet to plugsheet span", Description = "The distance between the tubesheet and plugsheet/cover in the new condition.")]
          [Length]
        public double? DistanceBetweenTubesheetPlugsheetInput
        {
            get { return _distanceBetweenTubesheetPlugsheetInput; }
            set { SetInput(ref _distanceBetweenTubesheetPlugsheetInput, value); }
        }
        private double? _distanceBetweenTubesheetPlugsheetInput;

        /// <summary>
        /// The Calc span keeps its own field, so a calculated value sits beside the entered one
        /// instead of replacing it.
        /// </summary>
        [Length]
        public double? DistanceBetweenTubesheetPlugsheetCalc
        {
            get { return _distanceBetweenTubesheetPlugsheetCalc; }
            set { SetOutput(ref _distanceBetweenTubesheetPlugsheetCalc, value); }
        }
        private double? _distanceBetweenTubesheetPlugsheetCalc;

        [Display(Name = "Top/bottom plate thickness", Description = "The thickness of the top and bottom header box plates in the condition.")]
        [Length]
        public double? TopBottomPlateThicknessInput
        {
            get { return _topBottomPlateThicknessInput; }
            set { SetInput(ref _topBottomPlateThicknessInput, value); }
        }
        private double? _topBottomPlateThicknessInput;

        /// <summary>
        /// Each Calc property matches its Input in type and attribute: length pairs both carry
        /// Length, and count pairs are both int?.
        /// </summary>
        [Length]
        public double? TopBottomPlateThicknessCalc
        {
            get { return _topBottomPlateThicknessCalc; }
            set { SetOutput(ref _topBottomPlateThicknessCalc, value); }
        }
        private double? _topBottomPlateThicknessCalc;

        [Display(Name = "Tubesheet/plugsheet thickness", Description = "The thickness tubhessets and plugsheets in the new condition.")]
        [Length]
        public double? TubesheetPlugsheetThicknessInput
        {
            get { return _tubesheetPlugsheetThicknessInput; }
            set { SetInput(ref _tubesheetPlugsheetThicknessInput, value); }
        }
        private double? _tubesheetPlugsheetThicknessInput;

        [Length]
        public double? TubesheetPlugsheetThicknessCalc
        {
            get { return _tubesheetPlugsheetThicknessCalc; }
            set { SetOutput(ref _tubesheetPlugsheetThicknessCalc, value); }
        }
        private double? _tubesheetPlugsheetThicknessCalc;

        /// <summary>
        /// Pass partition and stay plates share this one thickness pair; there is no separate
        /// thickness for each kind.
        /// </summary>
        [Display(Name = "Partition/stay thickness", Description = "The thickness pass parition and stay plates in the new condition")]
        [Length]
        public double? PartitionStayThicknessInput
        {
            get { return _partitionStayThicknessInput; }
            set { SetInput(ref _partitionStayThicknessInput, value); }
        }
        private double? _partitionStayThicknessInput;

        [Length]
        public double? PartitionStayThicknessCalc
        {
            get { return _partitionStayThicknessCalc; }
            set { SetOutput(ref _partitionStayThicknessCalc, value); }
        }
        private double? _partitionStayThicknessCalc;

        /// <summary>
        /// End plate thickness is its own pair, separate from the tubesheet/plugsheet pair, even
        /// though both are plate thicknesses.
        /// </summary>
        [Display(Name = "End plate thickness", Description = "The thickness of the end plates in the new condition")]
        [Length]
        public double? EndPlateThicknessInput
        {
            get { return _endPlateThicknessInput; }
            set { SetInput(ref _endPlateThicknessInput, value); }
        }
        private double? _endPlateThicknessInput;

        [Length]
        public double? EndPlateThicknessCalc
        {
            get { return _endPlateThicknessCalc; }
            set { SetOutput(ref _endPlateThicknessCalc, value); }
        }
        private double? _endPlateThicknessCalc;

        /// <summary>
        /// Counts from here down to the vertical span count are nullable integers with no unit
        /// attribute, unlike the dimensions above.
        /// </summary>
        [Display(Name = "Header tube rows", Description = "The amount of tube rows in the header box")]
        public int? TubeRowsInput
        {
            get { return _tubeRowsInput; }
            set { SetInput(ref _tubeRowsInput, value); }
        }
        private int? _tubeRowsInput;

        public int? TubeRowsCalc
        {
            get { return _tubeRowsCalc; }
            set { SetOutput(ref _tubeRowsCalc, value); }
        }
        private int? _tubeRowsCalc;

        /// <summary>
        /// Pass partition, perforated stay and vertical span counts are held independently; nothing
        /// in this class derives one from another.
        /// </summary>
        [Display(Name = "Pass partiton count", Description = "The number of pass partition needed to divide the header into multipe compartements.")]
        public int? PassPartitionCountInput
        {
            get { return _passPartitionCountInput; }
            set { SetInput(ref _passPartitionCountInput, value); }
        }
        private int? _passPartitionCountInput;

        public int? PassPartitionCountCalc
        {
            get { return _passPartitionCountCalc; }
            set { SetOutput(ref _passPartitionCountCalc, value); }
        }
        private int? _passPartitionCountCalc;

        [Display(Name = "Perforated stay plate count", Description = "The number of full length peforated stays plates used to stiffen the header box.")]
        public int? PerforatedStayPlateCountInput
        {
            get { return _perforatedStayPlateCountInput; }
            set { SetInput(ref _perforatedStayPlateCountInput, value); }
        }
        private int? _perforatedStayPlateCountInput;

        public int? PerforatedStayPlateCountCalc
        {
            get { return _perforatedStayPlateCountCalc; }
            set { SetOutput(ref _perforatedStayPlateCountCalc, value); }
        }
        private int? _perforatedStayPlateCountCalc;

        [Display(Name = "Vertical span count", Description = "The number of vertical spans used in Appendix 13 calculations.")]
        public int? VerticalSpanCountInput
        {
            get { return _verticalSpanCountCountInput; }
            set { SetInput(ref _verticalSpanCountCountInput, value); }
        }
        private int? _verticalSpanCountCountInput;

        public int? VerticalSpanCountCalc
        {
            get { return _verticalSpanCountCountCalc; }
            set { SetOutput(ref _verticalSpanCountCountCalc, value); }
        }
        private int? _verticalSpanCountCountCalc;

        /// <summary>
        /// The one dimension placed after the counts; it is a Length pair like the other
        /// dimensions.
        /// </summary>
        [Display(Name = "Largest vertical span, h", Description = "The largest end plate vertical span in the new condition.  The value is equal to uncorroded h in Appendix 13 calculations.")]
        [Length]
        public double? LargestVerticalSpanInput
        {
            get { return _largestVerticalSpanInput; }
            set { SetInput(ref _largestVerticalSpanInput, value); }
        }
        private double? _largestVerticalSpanInput;

        [Length]
        public double? LargestVerticalSpanCalc
        {
            get { return _largestVerticalSpanCalc; }
            set { SetOutput(ref _largestVerticalSpanCalc, value); }
        }
        private double? _largestVerticalSpanCalc;

        /// <summary>
        /// Created by the initializer, which runs before the constructor body, so the constructor
        /// can link it. An instance assigned later through this public setter is not linked back by
        /// this class.
        /// </summary>
        public HeaderBoxCodeCalcViewModel CodeCalcViewModel { get; set; } = new HeaderBoxCodeCalcViewModel();
        #endregion

        #region Construction
        /// <summary>
        /// Sets up a two-way reference: this part owns the calc model, and the calc model's Part
        /// points back here.
        /// </summary>
        public HeaderBoxViewModel()
        {
            CodeCalcViewModel.Part = this;
        }
        #endregion

        /// <summary>
        /// Calls the base first, then hands the same args to the owned calc model, so the part and
        /// its code calculation change unit system together.
        /// </summary>
        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            CodeCalcViewModel.SetUomSystem(args);
        }
    }
}
