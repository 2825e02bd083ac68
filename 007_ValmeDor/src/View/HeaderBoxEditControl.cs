/*
 * Data-entry form for one header box. It has seven length inputs and four count drop-downs,
 * stacked in a padded panel, with a message panel and a help panel docked underneath. The
 * constructor only builds the layout. BindData must then be called to connect each editor to the
 * header box view model by property name. Each length editor is bound to three names: an input
 * property, the shared "LengthU" unit property and a calculated property. Each count drop-down is
 * given a fixed list of choices, led by an empty entry, before it is bound to its input and
 * calculated properties.
 */
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.Collections.Generic;

namespace ValmeDor.View
{
    using DevExpress.XtraEditors;
    using ValmeDor.Controls;
    using ValmeDor.ViewModels;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class HeaderBoxEditControl : XtraUserControl
    {
        #region Data Members
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The seven length editors share a width of 280; each pairs with an Input/Calc property
        /// pair of the header box in BindData.
        /// </summary>
        private MeasurableTextEdit DistanceBetweenTopBottomPlatesEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit DistanceBetweenTubesheetPlugsheetEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit LargestVerticalSpanEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit TubesheetThicknessEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit StayThicknessEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit TopBottomPlateThicknessEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        private MeasurableTextEdit EndPlateThicknessEdit = new MeasurableTextEdit
        {
            Width = 280
        };
        /// <summary>
        /// The four count editors are combo boxes whose choice lists are filled only in BindData,
        /// so they are empty until it runs.
        /// </summary>
        private UnitlessComboBoxEdit TubeRowsEdit = new UnitlessComboBoxEdit
        {
            Width = 280
        };
        private UnitlessComboBoxEdit PassPartitionCountEdit = new UnitlessComboBoxEdit
        {
            Width = 280
        };
        private UnitlessComboBoxEdit StayPlateCountEdit = new UnitlessComboBoxEdit
        {
            Width = 280
        };
        private UnitlessComboBoxEdit VerticalSpanCountCountEdit = new UnitlessComboBoxEdit
        {
            Width = 280
        };
        /// <summary>
        /// Linked to editorPanel in the constructor so it can serve the editors stacked there.
        /// </summary>
        private HelpPanel helpPanel = new HelpPanel
        {
            Dock = DockStyle.Bottom
        };
        /// <summary>
        /// Fills whatever space the two bottom-docked panels leave; the padding gives 10 pixels on
        /// the left and top only.
        /// </summary>
        private PanelControl editorPanel = new PanelControl
        {
            Dock = DockStyle.Fill,
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
            Padding = new Padding(10, 10, 0, 0)
        };
        private MessagePanel msgPanel = new MessagePanel
        {
            Dock = DockStyle.Bottom
        };
        #endregion

        public HeaderBoxEditControl()
        {
            SuspendLayout();

            #region Set controls

            // Stacks the editors in this array's order, with the four counts first and then the
            // lengths. This differs from the field order, so on-screen order is changed here.
            editorPanel.AddControlStack(new Control[]
                {
                    TubeRowsEdit,
                    PassPartitionCountEdit,
                    StayPlateCountEdit,
                    VerticalSpanCountCountEdit,
                    DistanceBetweenTopBottomPlatesEdit,
                    LargestVerticalSpanEdit,
                    DistanceBetweenTubesheetPlugsheetEdit,
                    TubesheetThicknessEdit,
                    StayThicknessEdit,
                    TopBottomPlateThicknessEdit,
                    EndPlateThicknessEdit
                },
                152,
                null);

            // WinForms docks from the end of the collection backwards. helpPanel therefore takes
            // the very bottom, msgPanel sits just above it, and editorPanel fills the rest.
            // Reordering this array changes that stacking.
            Controls.AddRange(new Control[]
            {
                editorPanel,
                msgPanel,
                helpPanel
            });
            helpPanel.LinkControls(editorPanel);
            #endregion

            // Uses the same 250,250,250 grey as the control's background below, so the message
            // panel blends in.
            msgPanel.Color = Color.FromArgb(250, 250, 250);

            #region Set Style

            Appearance.BackColor = Color.FromArgb(250, 250, 250);

            #endregion

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            // ResumeLayout(false) re-enables layout without forcing an immediate pass; layout runs
            // when the control is next shown or resized.
            ResumeLayout(false);
        }

        public void BindData(HeaderBoxViewModel header, AirCoolerViewModel airCooler)
        {
            // Property names are passed as strings, so renaming any property on HeaderBoxViewModel
            // means changing the matching string here. Some editor names differ from their
            // properties: TubesheetThicknessEdit binds TubesheetPlugsheetThickness* and
            // StayThicknessEdit binds PartitionStayThickness*.
            DistanceBetweenTopBottomPlatesEdit.BindData("DistanceBetweenTopBottomPlatesInput", "LengthU", "DistanceBetweenTopBottomPlatesCalc", header);
            DistanceBetweenTubesheetPlugsheetEdit.BindData("DistanceBetweenTubesheetPlugsheetInput", "LengthU", "DistanceBetweenTubesheetPlugsheetCalc", header);
            LargestVerticalSpanEdit.BindData("LargestVerticalSpanInput", "LengthU", "LargestVerticalSpanCalc", header);
            TubesheetThicknessEdit.BindData("TubesheetPlugsheetThicknessInput", "LengthU", "TubesheetPlugsheetThicknessCalc", header);
            StayThicknessEdit.BindData("PartitionStayThicknessInput", "LengthU", "PartitionStayThicknessCalc", header);
            TopBottomPlateThicknessEdit.BindData("TopBottomPlateThicknessInput", "LengthU", "TopBottomPlateThicknessCalc", header);
            EndPlateThicknessEdit.BindData("EndPlateThicknessInput", "LengthU", "EndPlateThicknessCalc", header);

            // The leading string.Empty gives a blank choice next to row counts 1 to 8. Items are
            // set again on every BindData call.
            TubeRowsEdit.SetItems(new object[] {
                string.Empty,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8});
            // Standard text style lets the user type a value as well as pick one. DropDownRows of
            // 10 shows all nine entries without scrolling.
            TubeRowsEdit.Editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            TubeRowsEdit.Editor.Properties.DropDownRows = 10;
            TubeRowsEdit.BindData("TubeRowsInput",
                   "TubeRowsCalc",
                   header);

            // Unlike tube rows, zero partitions is a valid choice here. The ten entries fill
            // exactly the 10 drop-down rows set below.
            PassPartitionCountEdit.SetItems(new object[] {
                string.Empty,
                0,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8});
            PassPartitionCountEdit.Editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            PassPartitionCountEdit.Editor.Properties.DropDownRows = 10;
            PassPartitionCountEdit.BindData(
                   "PassPartitionCountInput",
                   "PassPartitionCountCalc",
                   header);

            // Only blank, 0, 1 or 2 perforated stay plates are offered. DropDownRows is not set
            // here, so the editor's default applies.
            StayPlateCountEdit.SetItems(new object[] {
                string.Empty,
                0,
                1,
                2});
            StayPlateCountEdit.Editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            StayPlateCountEdit.BindData(
                   "PerforatedStayPlateCountInput",
                   "PerforatedStayPlateCountCalc",
                   header);

            // Vertical span counts run from 1 to 8 after the blank entry, the same range as tube
            // rows.
            VerticalSpanCountCountEdit.SetItems(new object[] {
                string.Empty,
                1,
                2,
                3,
                4,
                5,
                6,
                7,
                8});
            VerticalSpanCountCountEdit.Editor.Properties.DropDownRows = 10;
            VerticalSpanCountCountEdit.Editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            VerticalSpanCountCountEdit.BindData(
                   "VerticalSpanCountInput",
                   "VerticalSpanCountCalc",
                   header);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // HeaderBoxEditControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "HeaderBoxEditControl";
            Size = new Size(336, 481);
            ResumeLayout(false);
        }
    }
}
