using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.PropertyEditor
{
public partial class uiCalcExpression
{
     private System.ComponentModel.IContainer components = null;

     #region Dispose
     /// <summary> 
     /// Clean up any resources being used.
     /// </summary>
     /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
     protected override void Dispose(bool disposing)
     {
          if (disposing && (components != null))
          {
               components.Dispose();
          }
          base.Dispose(disposing);
     }
     #endregion

     #region Component Designer generated code
     /// <summary>
     /// Required method for Designer support - do not modify
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
     {
          this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
          this.txCalculation = new TXTextControl.TextControl();
          this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
          this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
          this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
          this.lstFunctions = new DevExpress.XtraEditors.ListBoxControl();
          this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
          this.lstCategories = new DevExpress.XtraEditors.ListBoxControl();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
          this.groupControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
          this.groupControl2.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.lstFunctions)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.lstCategories)).BeginInit();
          this.SuspendLayout();
          // 
          // groupControl1
          // 
          this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this.groupControl1.Controls.Add(this.txCalculation);
          this.groupControl1.Location = new System.Drawing.Point(3, 3);
          this.groupControl1.Name = "groupControl1";
          this.groupControl1.Size = new System.Drawing.Size(565, 100);
          this.groupControl1.TabIndex = 0;
          this.groupControl1.Text = "Expression";
          // 
          // txCalculation
          // 
          this.txCalculation.Dock = DockStyle.Fill;
          this.txCalculation.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
          this.txCalculation.Location = new System.Drawing.Point(2, 20);
          this.txCalculation.Name = "txCalculation";
          this.txCalculation.Size = new System.Drawing.Size(561, 78);
          this.txCalculation.TabIndex = 0;
          // 
          // txtDescription
          // 
          this.txtDescription.Dock = DockStyle.Right;
          this.txtDescription.Location = new System.Drawing.Point(361, 20);
          this.txtDescription.Name = "txtDescription";
          this.txtDescription.Properties.ReadOnly = true;
          this.txtDescription.Size = new System.Drawing.Size(202, 204);
          this.txtDescription.TabIndex = 2;
          // 
          // splitterControl2
          // 
          this.splitterControl2.Dock = DockStyle.Right;
          this.splitterControl2.Location = new System.Drawing.Point(355, 20);
          this.splitterControl2.Name = "splitterControl2";
          this.splitterControl2.Size = new System.Drawing.Size(6, 204);
          this.splitterControl2.TabIndex = 3;
          this.splitterControl2.TabStop = false;
          // 
          // groupControl2
          // 
          this.groupControl2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                        | AnchorStyles.Right)));
          this.groupControl2.Controls.Add(this.lstFunctions);
          this.groupControl2.Controls.Add(this.splitterControl1);
          this.groupControl2.Controls.Add(this.lstCategories);
          this.groupControl2.Controls.Add(this.splitterControl2);
          this.groupControl2.Controls.Add(this.txtDescription);
          this.groupControl2.Location = new System.Drawing.Point(3, 109);
          this.groupControl2.Name = "groupControl2";
          this.groupControl2.Size = new System.Drawing.Size(565, 226);
          this.groupControl2.TabIndex = 1;
          this.groupControl2.Text = "Expression Builder";
          // 
          // lstFunctions
          // 
          this.lstFunctions.Dock = DockStyle.Fill;
          this.lstFunctions.Location = new System.Drawing.Point(184, 20);
          this.lstFunctions.Name = "lstFunctions";
          this.lstFunctions.Size = new System.Drawing.Size(171, 204);
          this.lstFunctions.TabIndex = 6;
          // 
          // splitterControl1
          // 
          this.splitterControl1.Location = new System.Drawing.Point(178, 20);
          this.splitterControl1.Name = "splitterControl1";
          this.splitterControl1.Size = new System.Drawing.Size(6, 204);
          this.splitterControl1.TabIndex = 5;
          this.splitterControl1.TabStop = false;
          // 
          // lstCategories
          // 
          this.lstCategories.Dock = DockStyle.Left;
          this.lstCategories.Location = new System.Drawing.Point(2, 20);
          this.lstCategories.Name = "lstCategories";
          this.lstCategories.Size = new System.Drawing.Size(176, 204);
          this.lstCategories.TabIndex = 4;
          // 
          // uiCalcExpression
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.groupControl2);
          this.Controls.Add(this.groupControl1);
          this.Name = "uiCalcExpression";
          this.Size = new System.Drawing.Size(569, 338);
          ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
          this.groupControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
          this.groupControl2.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.lstFunctions)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.lstCategories)).EndInit();
          this.ResumeLayout(false);

     }
     #endregion

     private DevExpress.XtraEditors.GroupControl groupControl1;
     private TXTextControl.TextControl txCalculation;
     private DevExpress.XtraEditors.GroupControl groupControl2;
     private DevExpress.XtraEditors.ListBoxControl lstFunctions;
     private DevExpress.XtraEditors.SplitterControl splitterControl1;
     private DevExpress.XtraEditors.ListBoxControl lstCategories;

     private DevExpress.XtraEditors.MemoEdit txtDescription;
     private DevExpress.XtraEditors.SplitterControl splitterControl2;
}
}
