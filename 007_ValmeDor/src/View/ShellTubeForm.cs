/*
 * Holds the fields, three flag properties and constructor of a Windows Forms window built on
 * ExchForm for shell-and-tube exchanger input, with one field per editor or label covering
 * materials, tube geometry, baffles, design conditions, welding, painting and testing. Each of the
 * three boolean properties caches its value in a private field and pushes every change onto
 * specific editors, so callers flip a flag instead of touching the controls. Their getters return
 * the cached field and never read the controls back. The constructor passes the exchanger id to
 * the base form and then calls InitializeComponent and SetupAndBindControls, in that order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    internal partial class ShellTubeForm : ExchForm
    {

        #region Members
        /// <summary>
        /// Cached value behind IsTubePriceRequired. The getter returns it and the setter copies it
        /// onto tubePriceEdit.IsDataRequired, so the two agree only while changes go through the
        /// property.
        /// </summary>
        private bool _isTubePriceRequired;
        /// <summary>
        /// Cached value behind IsTubeInternalPriceRequired. The editor only receives a text form of
        /// it ("Required" or empty), so this field is the only place the boolean itself is kept.
        /// </summary>
        private bool _isTubeInternalPriceRequired;
        /// <summary>
        /// Cached value behind HasTubeInternals, which decides whether the insert cost editor, the
        /// insert material editor and the material label are enabled.
        /// </summary>
        private bool _hasTubeInternals;
        private ShellTubeViewModel _shellTubeViewModel;
        #endregion

        #region Controls
        /// <summary>
        /// Control fields start as null until something assigns them. Public editors such as
        /// matBafflesCB or tubeFormCB can be reached by other code in the assembly, because the
        /// form itself is internal, while private ones are reachable only inside this class.
        /// </summary>
        private MyLabelControl baffleLbl;
        public MyLookUpEdit matBafflesCB;
        private MyLabelControl label33;
        public MyLookUpEdit matTubeshtClad1CB;
        public MyLookUpEdit matChanCladCB;
        public MyLookUpEdit matShellCladCB;
        public MyLookUpEdit matTubeshtCB;
        public MyLookUpEdit matChanCB;
        public MyLookUpEdit matShellCB;
        public MyLookUpEdit matTubeCB;
        public MyComboBoxEdit tubeFormCB;
        private MyLabelControl tubeshtLbl;
        private MyLabelControl channelLbl;
        private MyLabelControl shellLbl;
        private MyLabelControl tubesLbl;
        public MyComboBoxEdit exchInParallelEdit;
        private MyLabelControl label17;
        private MyLabelControl label30;
        private MyLabelControl label34;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private MyLabelControl tubepassLabel;
        public MyComboBoxEdit tubepassComboEdit;
        private MyLabelControl stackedShellsLbl;
        private MyComboBoxEdit stackedShellsEdit;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private MyComboBoxEdit unitFlowConfigCB;
        private MyLabelControl flowArrangementLbl;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit7;
        private MyLabelControl shellsSeriesLbl;
        private MyLabelControl shellsParallelLbl;
        private MyComboBoxEdit exchInSeriesEdit;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemComboBox calculatedFlangeClassCBEdit;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private MeasurableTextEdit shellInsideDiamEdit;
        private RepositoryItemTextEdit repositoryItemTextEdit8;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private MeasurableTextEdit kettleInsideDiameterEdit;
        private MeasurableTextEdit pierHeightAboveGradeEdit;
        public MyLookUpEdit matFloatHeadCoverCladEdit;
        public MyLookUpEdit matFloatHeadCoverEdit;
        private MyLabelControl fltHeadLbl;
        private MyLabelControl myLabelControl2;
        public MyComboBoxEdit scopeEdit;
        private DistributionBeltGridUserControl distributorBeltGridUserControl1;
        private UnitlessComboBoxEdit tubesideInletPositionEdit;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private UnitlessImageComboBoxEdit orientationEdit;
        private MeasurableTextEdit sealRodDiameterEdit;
        private MyTextEdit sealRodCountEdit;
        private MyLabelControl sealRodCountLbl;
        private MyTextEdit sealStripCountEdit;
        private MyLabelControl myLabelControl5;
        private ExcelButton liningDetailsBtn;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private NozzleInputControl nozzleInputControl2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private MyLabelControl myLabelControl8;
        private MyLabelControl myLabelControl7;
        private ExcelButton operatingCasesBtn;
        private MyLabelControl myLabelControl4;
        private MeasurableTextEdit chanCorAllowEdit;
        private MyImageComboBoxEdit heatTreatTypeEdit;
        private MyLabelControl paintLabel;
        private MyLabelControl rtLabel;
        private MyLabelControl heatTreatLbl;
        public MyComboBoxEdit tubesideHeatTreatmentEdit;
        public MyComboBoxEdit channelRadiographyEdit;
        public MyComboBoxEdit shellsideRadiographyEdit;
        public MyComboBoxEdit shellsideHeatTreatmentEdit;
        private MeasurableTextEdit chanDesignTempEdit;
        private MeasurableTextEdit chanDesignPressEdit;
        private MyLabelControl corrAllowLbl;
        private MyTextEdit shellCorAllowEdit;
        private MyLabelControl tempLbl;
        private MyLabelControl pressLbl;
        public MyTextEdit shellDesignTempTB;
        public MyTextEdit shellDesignPressTB;
        private MyLabelControl label62;
        private MyLabelControl label63;
        private MeasurableTextEdit baffleCentralSpaceEdit;
        public MyTextEdit crosspassesTB;
        private MyLabelControl crosspassesLabel;
        public MyComboBoxEdit baffleTypeCB;
        private MyLabelControl baffleTypeLbl;
        private MyLabelControl myLabelControl11;
        private MyLabelControl myLabelControl10;
        private UnitlessImageComboBoxEdit bodyFlangeCodeEdit;
        private UnitlessComboBoxEdit bodyFlangeTypeEdit;
        private MyTextEdit designRemarkTB;
        private MyLabelControl label16;
        private MyLabelControl label38;
        public MyTextEdit costEscTB;
        private MyLabelControl label37;
        private MeasurableTextEdit tubesheetDiffPressureEdit;
        private CheckEdit removableShellCoverEdit;
        private PanelControl weldingProcessGroup;
        private UnitlessLookupEdit tubeEndWeldProcessEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private UnitlessLookupEdit shellsideSeamWeldProcessEdit;
        private UnitlessLookupEdit tubesideSeamWeldProcessEdit;
        private UnitlessLookupEdit tubesideNozzleWeldProcessEdit;
        private UnitlessLookupEdit shellsideNozzleWeldProcessEdit;
        private UnitlessComboBoxEdit expansionJointTypeEdit;
        private CheckEdit useXchangerSuiteMaterialsEdit;
        private MyLabelControl myLabelControl12;
        private MeasurableComboBoxEdit shellVacPressureEdit;
        private MeasurableComboBoxEdit chanVacPressureEdit;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private MeasurableTextEdit shellInletTempEdit;
        private MeasurableTextEdit chanInletTempEdit;
        private MyLabelControl myLabelControl14;
        public MyComboBoxEdit includeWeirComboboxEdit;
        private MeasurableTextEdit weirLengthEdit;
        private LabelControl includeWeirLbl;
        private RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private UnitlessLookupEdit shellPaintingProcessEdit;
        private UnitlessLookupEdit channelPaintingProcessEdit;
        private PipingInputControl pipingInputControl1;
        private UnitlessImageComboBoxEdit tubesheetWeldTypeEdit;
        private UnitlessImageComboBoxEdit serviceTypeEdit;
        private UnitlessImageComboBoxEdit parallelPipingEdit;
        /// <summary>
        /// Being protected internal, this is reachable from subclasses of this form and from any
        /// code in the same assembly.
        /// </summary>
        protected internal ExcelButton installationOptionsBtn2;
        protected internal MyLabelControl myLabelControl15;
        protected internal MyComboBoxEdit freightMethodCB;
        private PanelControl panelControl1;
        private MeasurableTextEdit landSpanEdit;
        private MeasurableTextEdit waterSpanEdit;
        private LargeImageComboBoxEdit frontChannelTypeEdit;
        private LargeImageComboBoxEdit rearChannelTypeEdit;
        private LargeImageComboBoxEdit temaRearCB;
        private LargeImageComboBoxEdit temaShellCB;
        private LargeImageComboBoxEdit temaFrontCB;
        private UnitlessComboBoxEdit ubendNozzlePositionEdit;
        private UnitlessComboBoxEdit shellSideInletPositionEdit;
        private MyLabelControl myLabelControl16;
        private UnitlessComboBoxEdit ubendStiffenerCountEdit;
        private MeasurableTextEdit outletVibratonSpanEdit;
        private MeasurableTextEdit inletVibratonSpanEdit;
        private UnitlessComboBoxEdit outletVibrationSupportEdit;
        private MeasurableTextEdit floatingHeadDistanceEdit;
        private UnitlessComboBoxEdit inletVibrationSupportEdit;
        private MeasurableTextEdit fullSupportDistanceEdit;
        private UnitlessComboBoxEdit floatingHeadSupportTypeEdit;
        private UnitlessComboBoxEdit fullUBendSupportEdit;
        private MyLabelControl supportsLbl;
        public MyTextEdit supporsPerBaffleSpaceEdit;
        private MeasurableTextEdit firstBaffleDistanceEdit;
        private LabelControl firstBaffleDistanceLbl;
        private CheckEdit locateBaffleAtNozzleEdit;
        public MyComboBoxEdit tubeHoleGrooveCountEdit;
        private MyLabelControl myLabelControl13;
        private CheckEdit mockupTubeJointEdit;
        public MyComboBoxEdit tubeTubeshtJointCB;
        private MyLabelControl label36;
        /// <summary>
        /// Enabled and disabled together with insertMatLbl and tubeInsertCostPerLengthEdit by the
        /// HasTubeInternals setter.
        /// </summary>
        public MyLookUpEdit tubeInsertMaterialEdit;
        private MyLabelControl insertMatLbl;
        private MyLabelControl tubeCountHintLabel;
        private MeasurableTextEdit bareAreaEdit;
        private UnitlessImageComboBoxEdit tubeLayoutEdit;
        /// <summary>
        /// Only the IsTubePriceRequired setter changes its IsDataRequired flag here.
        /// </summary>
        private MeasurableTextEdit tubePriceEdit;
        /// <summary>
        /// Two independent properties act on this editor. IsTubeInternalPriceRequired sets its
        /// NullValueText and HasTubeInternals sets its Enabled state, so for example a disabled
        /// editor still shows "Required" if the first flag is true and the second is false.
        /// </summary>
        private MeasurableTextEdit tubeInsertCostPerLengthEdit;
        private MyLabelControl myLabelControl3;
        public MyComboBoxEdit tubeWallEdit;
        private MyLabelControl tubeInternalLbl;
        private MeasurableTextEdit tubePitchEdit;
        public MyComboBoxEdit tubeInsertCB;
        private MyTextEdit tubeCountEdit;
        private MyLabelControl tubeCountLbl;
        private MeasurableComboBoxEdit tubeThicknessEdit;
        private MeasurableComboBoxEdit tubeLengthEdit;
        private MeasurableComboBoxEdit vesselCountEdit;
        private MyLabelControl label57;
        public MyComboBoxEdit tubeTypeCB;
        private MyLabelControl myLabelControl9;
        private UnitlessImageComboBoxEdit impingementTypeEdit;
        private MyLabelControl myLabelControl17;
        private MyLabelControl myLabelControl18;
        private MyLabelControl myLabelControl19;
        private MyLabelControl myLabelControl20;
        private MyLabelControl myLabelControl21;
        private MyLabelControl myLabelControl22;
        private MyLabelControl myLabelControl23;
        private MyLabelControl myLabelControl25;
        private MyLabelControl myLabelControl24;
        private LabelControl fabProcessLabel;
        private MeasurableTextEdit shellOutletTempEdit;
        private MeasurableTextEdit chanOutletTempEdit;
        private MyLabelControl myLabelControl26;
        private MyLabelControl myLabelControl6;
        public MyComboBoxEdit nitrogenBlanketEdit;
        private MyLabelControl heliumLbl;
        private MyComboBoxEdit heliumLeakTestEdit;
        private MeasurableTextEdit shellInsulationThicknessEdit;
        private MeasurableTextEdit chanInsulationThicknessEdit;
        private MyLabelControl myLabelControl27;
        private MyLabelControl apiLbl;
        public MyComboBoxEdit api660Edit;
        private MyLabelControl myLabelControl1;
        public MyComboBoxEdit temaClassEdit;
        private MyImageComboBoxEdit heatTreatUBendEdit;
        private MyLabelControl uTubeHeatTreatLabel;
        private MeasurableTextEdit uTubeHeatTreatQuantiyEdit;
        private MeasurableTextEdit longBaffleLengthEdit;
        private MyLabelControl myLabelControl28;
        private LargeImageComboBoxEdit frontHeadLocationEdit;
        private LargeImageComboBoxEdit tubesheetTypesEdit;
        private MeasurableTextEdit doubleTubesheetGapEdit;
        private UnitlessComboBoxEdit deresonatingBafflesCountEdit;
        private MyLabelControl myLabelControl29;
        private LargeImageComboBoxEdit kettleTypeEdit;
        private UnitlessComboBoxEdit boltedJointAnalysisEdit;
        private UnitlessComboBoxEdit flangeDesignMethodEdit;
        #endregion

        #region Properties
        /// <summary>
        /// Marks whether a tube price must be entered. The getter returns the cached flag, not
        /// anything read from tubePriceEdit.
        /// </summary>
        public bool IsTubePriceRequired
        {
            get { return _isTubePriceRequired; }
            set
            {
                // The field is assigned before the editor, so if tubePriceEdit were still null the
                // cached value would already have changed when the NullReferenceException is
                // thrown.
                _isTubePriceRequired = value;
                tubePriceEdit.IsDataRequired = value;
            }
        }

        /// <summary>
        /// Marks whether a cost per length for tube inserts must be entered. The flag only changes
        /// the editor's placeholder text and does not itself block empty input.
        /// </summary>
        public bool IsTubeInternalPriceRequired
        {
            get { return _isTubeInternalPriceRequired; }
            set
            {
                _isTubeInternalPriceRequired = value;
                // true gives NullValueText "Required"; false gives an empty string rather than
                // null, so the editor shows no hint text.
                tubeInsertCostPerLengthEdit.NullValueText = value ? "Required" : "";
            }
        }

        /// <summary>
        /// Switches the tube insert inputs on or off as a group. Setting it to false disables the
        /// cost editor, the material editor and its label but leaves their values and tubeInsertCB
        /// untouched.
        /// </summary>
        public bool HasTubeInternals
        {
            get { return _hasTubeInternals; }
            set
            {
                // The cached flag is stored first, and then each of the three controls gets the
                // same Enabled value. Casting to Control makes each call bind to Control.Enabled
                // even if a derived editor type declares its own Enabled member with new.
                _hasTubeInternals = value;
                ((Control)tubeInsertCostPerLengthEdit).Enabled = value;
                ((Control)tubeInsertMaterialEdit).Enabled = value;
                ((Control)insertMatLbl).Enabled = value;
            }
        }
        #endregion

        /// <summary>
        /// Internal constructor that takes the exchanger id and hands it to the base ExchForm
        /// constructor, which runs before either call below.
        /// </summary>
        internal ShellTubeForm(string exchId) : base(exchId)
        {
            // Called first, so anything it assigns to the control fields is in place before
            // SetupAndBindControls runs. Swapping the two calls would run setup against fields
            // that may still be null.
            InitializeComponent();
            // Runs last during construction, after the base form has received exchId and after
            // InitializeComponent, so it can rely on both.
            SetupAndBindControls();
        }
    }
}
