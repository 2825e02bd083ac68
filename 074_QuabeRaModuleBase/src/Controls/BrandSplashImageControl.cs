/*
 * Lets the user replace the splash screen image of the software object passed to the constructor.
 * The picture editor starts with that object's current image, a double click loads another one,
 * and only the Ok click writes the editor's image back; Cancel leaves the object unchanged. Both
 * buttons set a dialog result for a hosting form to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using QuabeRa.ModuleBase.Interfaces;


#nullable disable
namespace QuabeRa.ModuleBase.Controls;

public class BrandSplashImageControl : XtraUserControl
{
  /// <summary>
  /// Kept so the Ok handler can write the chosen image back to the same object.
  /// </summary>
  private IBrandSoftwareObject software;
  private IContainer components;
  private LayoutControl layoutControl1;
  private LayoutControlGroup layoutControlGroup1;
  private SimpleButton btnCancel;
  private SimpleButton btnOk;
  private LayoutControlItem okLayoutItem;
  private LayoutControlItem cancelLayoutItem;
  private EmptySpaceItem emptySpaceItem2;
  private EmptySpaceItem btnSpacerLayoutItem;
  private PictureEdit pictureEdit1;
  private LayoutControlGroup layoutControlGroup2;
  private LayoutControlItem layoutControlItem1;

  public BrandSplashImageControl(IBrandSoftwareObject software)
  {
    this.InitializeComponent();
    this.software = software;
    this.pictureEdit1.Image = software.ImageSplashScreen;
    this.pictureEdit1.DoubleClick += new EventHandler(this.PictureEdit1_DoubleClick);    
  }

  /// <summary>
  /// Changes only the image shown in the editor; the software object keeps its old image until Ok
  /// is clicked.
  /// </summary>
  private void PictureEdit1_DoubleClick(object sender, EventArgs e) => this.pictureEdit1.LoadImage();

  private void btnOk_Click(object sender, EventArgs e)
  {
    this.software.ImageSplashScreen = this.pictureEdit1.Image;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.layoutControl1 = new LayoutControl();
    this.pictureEdit1 = new PictureEdit();
    this.btnCancel = new SimpleButton();
    this.btnOk = new SimpleButton();
    this.layoutControlGroup1 = new LayoutControlGroup();
    this.emptySpaceItem2 = new EmptySpaceItem();
    this.cancelLayoutItem = new LayoutControlItem();
    this.layoutControlGroup2 = new LayoutControlGroup();
    this.layoutControlItem1 = new LayoutControlItem();
    this.okLayoutItem = new LayoutControlItem();
    this.btnSpacerLayoutItem = new EmptySpaceItem();
    ((ISupportInitialize)this.layoutControl1).BeginInit();
    this.layoutControl1.SuspendLayout();
    ((ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
    ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
    ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
    ((ISupportInitialize)this.cancelLayoutItem).BeginInit();
    ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
    ((ISupportInitialize)this.layoutControlItem1).BeginInit();
    ((ISupportInitialize)this.okLayoutItem).BeginInit();
    ((ISupportInitialize)this.btnSpacerLayoutItem).BeginInit();
    this.SuspendLayout();
    // 
    // layoutControl1
    // 
    this.layoutControl1.AllowCustomization = false;
    this.layoutControl1.Controls.Add(this.pictureEdit1);
    this.layoutControl1.Controls.Add(this.btnCancel);
    this.layoutControl1.Controls.Add(this.btnOk);
    this.layoutControl1.Dock = DockStyle.Fill;
    this.layoutControl1.Location = new Point(0, 0);
    this.layoutControl1.Margin = new Padding(3, 2, 3, 2);
    this.layoutControl1.Name = "layoutControl1";
    this.layoutControl1.Root = this.layoutControlGroup1;
    this.layoutControl1.Size = new Size(544, 328);
    this.layoutControl1.TabIndex = 0;
    this.layoutControl1.Text = "layoutControl1";
    // 
    // pictureEdit1
    // 
    this.pictureEdit1.Cursor = Cursors.Default;
    this.pictureEdit1.Location = new Point(22, 41);
    this.pictureEdit1.Margin = new Padding(3, 2, 3, 2);
    this.pictureEdit1.Name = "pictureEdit1";
    this.pictureEdit1.Properties.NullText = "Double Click to Add Image";
    this.pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
    this.pictureEdit1.Size = new Size(500, 231);
    this.pictureEdit1.StyleController = this.layoutControl1;
    this.pictureEdit1.TabIndex = 11;
    // 
    // btnCancel
    // 
    this.btnCancel.Appearance.Font = new Font("Segoe UI", 9f);
    this.btnCancel.Appearance.Options.UseFont = true;
    this.btnCancel.DialogResult = DialogResult.Cancel;
    this.btnCancel.Location = new Point(429, 286);
    this.btnCancel.Margin = new Padding(3, 2, 3, 2);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new Size(104, 32);
    this.btnCancel.StyleController = this.layoutControl1;
    this.btnCancel.TabIndex = 8;
    this.btnCancel.Text = "&Cancel";
    // 
    // btnOk
    // 
    this.btnOk.Appearance.Font = new Font("Segoe UI", 9f);
    this.btnOk.Appearance.Options.UseFont = true;
    this.btnOk.DialogResult = DialogResult.OK;
    this.btnOk.Location = new Point(311, 286);
    this.btnOk.Margin = new Padding(3, 2, 3, 2);
    this.btnOk.Name = "btnOk";
    this.btnOk.Size = new Size(104, 32);
    this.btnOk.StyleController = this.layoutControl1;
    this.btnOk.TabIndex = 7;
    this.btnOk.Text = "&Ok";
    this.btnOk.Click += new EventHandler(this.btnOk_Click);
    // 
    // layoutControlGroup1
    // 
    this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
    this.layoutControlGroup1.GroupBordersVisible = false;
    this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
    {
      this.emptySpaceItem2,
      this.cancelLayoutItem,
      this.layoutControlGroup2,
      this.okLayoutItem,
      this.btnSpacerLayoutItem
    });
    this.layoutControlGroup1.Name = "layoutControlGroup1";
    this.layoutControlGroup1.Size = new Size(544, 328);
    this.layoutControlGroup1.TextVisible = false;
    // 
    // emptySpaceItem2
    // 
    this.emptySpaceItem2.AllowHotTrack = false;
    this.emptySpaceItem2.Location = new Point(0, 276);
    this.emptySpaceItem2.Name = "emptySpaceItem2";
    this.emptySpaceItem2.Size = new Size(300, 36);
    this.emptySpaceItem2.TextSize = new Size(0, 0);
    // 
    // cancelLayoutItem
    // 
    this.cancelLayoutItem.Control = this.btnCancel;
    this.cancelLayoutItem.Location = new Point(418, 276);
    this.cancelLayoutItem.MaxSize = new Size(108, 36);
    this.cancelLayoutItem.MinSize = new Size(108, 36);
    this.cancelLayoutItem.Name = "cancelLayoutItem";
    this.cancelLayoutItem.Size = new Size(108, 36);
    this.cancelLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
    this.cancelLayoutItem.TextSize = new Size(0, 0);
    this.cancelLayoutItem.TextVisible = false;
    // 
    // layoutControlGroup2
    // 
    this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
    {
      this.layoutControlItem1
    });
    this.layoutControlGroup2.Location = new Point(0, 0);
    this.layoutControlGroup2.Name = "layoutControlGroup2";
    this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
    this.layoutControlGroup2.Size = new Size(526, 276);
    this.layoutControlGroup2.Text = "Splash Screen Image";
    // 
    // layoutControlItem1
    // 
    this.layoutControlItem1.Control = this.pictureEdit1;
    this.layoutControlItem1.Location = new Point(0, 0);
    this.layoutControlItem1.Name = "layoutControlItem1";
    this.layoutControlItem1.Size = new Size(504, 235);
    this.layoutControlItem1.TextSize = new Size(0, 0);
    this.layoutControlItem1.TextVisible = false;
    // 
    // okLayoutItem
    // 
    this.okLayoutItem.Control = this.btnOk;
    this.okLayoutItem.Location = new Point(300, 276);
    this.okLayoutItem.MaxSize = new Size(108, 36);
    this.okLayoutItem.MinSize = new Size(108, 36);
    this.okLayoutItem.Name = "okLayoutItem";
    this.okLayoutItem.Size = new Size(108, 36);
    this.okLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
    this.okLayoutItem.TextSize = new Size(0, 0);
    this.okLayoutItem.TextVisible = false;
    // 
    // btnSpacerLayoutItem
    // 
    this.btnSpacerLayoutItem.AllowHotTrack = false;
    this.btnSpacerLayoutItem.Location = new Point(408, 276);
    this.btnSpacerLayoutItem.MaxSize = new Size(10, 0);
    this.btnSpacerLayoutItem.MinSize = new Size(10, 19);
    this.btnSpacerLayoutItem.Name = "btnSpacerLayoutItem";
    this.btnSpacerLayoutItem.Size = new Size(10, 36);
    this.btnSpacerLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
    this.btnSpacerLayoutItem.TextSize = new Size(0, 0);
    // 
    // BrandSplashImageControl
    // 
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.Controls.Add(this.layoutControl1);
    this.Margin = new Padding(3, 2, 3, 2);
    this.Name = "BrandSplashImageControl";
    this.Size = new Size(544, 328);
    ((ISupportInitialize)this.layoutControl1).EndInit();
    this.layoutControl1.ResumeLayout(false);
    ((ISupportInitialize)this.pictureEdit1.Properties).EndInit();
    ((ISupportInitialize)this.layoutControlGroup1).EndInit();
    ((ISupportInitialize)this.emptySpaceItem2).EndInit();
    ((ISupportInitialize)this.cancelLayoutItem).EndInit();
    ((ISupportInitialize)this.layoutControlGroup2).EndInit();
    ((ISupportInitialize)this.layoutControlItem1).EndInit();
    ((ISupportInitialize)this.okLayoutItem).EndInit();
    ((ISupportInitialize)this.btnSpacerLayoutItem).EndInit();
    this.ResumeLayout(false);
  }
}
