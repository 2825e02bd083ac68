/*
 * A help strip that shows a bold name and a wrapped description for the editor or grid column that
 * has focus. LinkControls hooks Enter on direct children implementing IMeasurableEditor,
 * LinkGridControl fills column captions and tooltips from the DisplayAttribute on T and follows
 * the focused column, and SetPropertyFields sets the texts directly. Each path sizes both labels
 * to the panel width and recomputes Height as the two label heights plus _marginHeight.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace ValmeDor.Controls
{
    public class HelpPanel : XtraUserControl
    {
        /// <summary>
        /// Vertical space added to the label heights whenever Height is recomputed: 16 fixed pixels
        /// plus 16 scaled by MyDpiHelper.
        /// </summary>
        private readonly int _marginHeight = 16 + MyDpiHelper.ScaledLength(16);
        public HelpPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// By default the top separator is drawn and the bottom one is not.
        /// </summary>
        public bool HideSeparatorLineAtTop { get; set; } = false;

        public bool HideSeparatorLineAtBottom { get; set; } = true;

        static readonly Pen pen = new Pen(Color.FromArgb(190, 190, 190), 1);

        protected override void OnPaint(PaintEventArgs e)
        {
            if(HideSeparatorLineAtTop == false)
            {
                e.Graphics.DrawLine(pen, 0, 0, Bounds.Width, 0);
            }

            if(HideSeparatorLineAtBottom == false)
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaint after a resize so the separator lines follow the new width and height.
            Invalidate();
        }

        public void LinkControls(Control control)
        {
            Height = propertyDescriptionLabel.Height + propertyNameLable.Height + _marginHeight;
            // Only direct children are searched; editors nested inside other containers are not
            // linked.
            foreach (var editor in control.Controls.OfType<IMeasurableEditor>())
            {
                editor.Enter += (a, e) =>
                {
                    {
                        // Widths are set before the texts so the vertically auto-sizing labels
                        // wrap at the panel width minus a scaled 20 pixels, which gives the
                        // heights summed below.
                        propertyDescriptionLabel.Width = Width - MyDpiHelper.ScaledLength(20);
                        propertyDescriptionLabel.Visible = true;
                        propertyNameLable.Visible = true;
                        propertyNameLable.Text = editor.DisplayName;
                        propertyNameLable.Width = Width - MyDpiHelper.ScaledLength(20);
                        propertyDescriptionLabel.Text = editor.Description;
                        Height = propertyDescriptionLabel.Height + propertyNameLable.Height + _marginHeight;
                    }
                };
            }
        }
        
        public void LinkGridControl<T>(GridView gridView)
        {
            Height = propertyDescriptionLabel.Height + propertyNameLable.Height + _marginHeight;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
            {
                // When no attribute comes back, the caption and tooltip become null.
                var attribute = ControlsCommon.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute, T>(gridColumn.FieldName);
                gridColumn.CustomizationCaption = attribute?.Name;
                gridColumn.ToolTip = attribute?.Description;
            }

            gridView.FocusedColumnChanged += (sender, args) =>
            {
                SetControlProperties(args.FocusedColumn);
            };
            
            // Re-entering the grid restores the focused column's help, replacing text shown
            // meanwhile for any other linked control.
            gridView.GridControl.Enter += (sender, args) =>
            {
                SetControlProperties(gridView.FocusedColumn);
            };

            SetControlProperties(gridView.FocusedColumn);
        }


        public void ClearFocusedControl()
        {
            // Only the texts are blanked; label visibility and panel height stay as they were.
            propertyDescriptionLabel.Text = " ";
            propertyNameLable.Text = " ";
        }


        public void LinkGridControlChildObject<T>(GridView gridView, string objectName)
        {
            // Matches fields containing objectName plus a dot and looks each up on T without that
            // prefix, e.g. "Pump.Flow" with objectName "Pump" reads the attribute of Flow; no
            // focus handlers are added here.
            var targetColumns = gridView.Columns.Where(x => x.FieldName.Contains(objectName + "."));
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in targetColumns)
            {
                var attribute = ControlsCommon.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute, T>(gridColumn.FieldName.Replace(objectName + ".", ""));
                gridColumn.CustomizationCaption = attribute?.Name;
                gridColumn.ToolTip = attribute?.Description;
            }
        }

        private void SetControlProperties(DevExpress.XtraGrid.Columns.GridColumn gridColumn)
        {
            propertyDescriptionLabel.Width = Width - MyDpiHelper.ScaledLength(14);
            propertyDescriptionLabel.Visible = true;
            propertyNameLable.Visible = true;
            propertyNameLable.Text = gridColumn?.CustomizationCaption;
            propertyNameLable.Width = Width - MyDpiHelper.ScaledLength(14);
            propertyDescriptionLabel.Text = gridColumn?.ToolTip;
            Height = propertyDescriptionLabel.Height + propertyNameLable.Height + _marginHeight;
        }

        public void SetPropertyFields(string propertyName, string propertyDescription)
        {
            propertyDescriptionLabel.Width = Width - MyDpiHelper.ScaledLength(14);
            propertyDescriptionLabel.Visible = true;
            propertyNameLable.Visible = true;
            propertyNameLable.Text = propertyName;
            propertyNameLable.Width = Width - MyDpiHelper.ScaledLength(14);
            propertyDescriptionLabel.Text = propertyDescription;
            Height = propertyDescriptionLabel.Height + propertyNameLable.Height + _marginHeight; 
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both labels start hidden and the panel itself disabled; the dark-gray disabled fore
        /// colors keep the text readable in that state.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertyDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyNameLable = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // propertyDescriptionLabel
            // 
            this.propertyDescriptionLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propertyDescriptionLabel.AppearanceDisabled.Options.UseForeColor = true;
            this.propertyDescriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.propertyDescriptionLabel.Location = new System.Drawing.Point(13, 32);
            this.propertyDescriptionLabel.Name = "propertyDescriptionLabel";
            this.propertyDescriptionLabel.Size = new System.Drawing.Size(316, 13);
            this.propertyDescriptionLabel.TabIndex = 1;
            this.propertyDescriptionLabel.Text = "labelControl2";
            this.propertyDescriptionLabel.Visible = false;
            // 
            // propertyNameLable
            // 
            this.propertyNameLable.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.propertyNameLable.Appearance.Options.UseFont = true;
            this.propertyNameLable.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propertyNameLable.AppearanceDisabled.Options.UseForeColor = true;
            this.propertyNameLable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.propertyNameLable.Location = new System.Drawing.Point(13, 13);
            this.propertyNameLable.Name = "propertyNameLable";
            this.propertyNameLable.Size = new System.Drawing.Size(316, 13);
            this.propertyNameLable.TabIndex = 0;
            this.propertyNameLable.Text = "labelControl1";
            this.propertyNameLable.Visible = false;
            // 
            // HelpPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyDescriptionLabel);
            this.Controls.Add(this.propertyNameLable);
            this.Enabled = false;
            this.Name = "HelpPanel";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(389, 66);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl propertyDescriptionLabel;
        private DevExpress.XtraEditors.LabelControl propertyNameLable;
    }
}
