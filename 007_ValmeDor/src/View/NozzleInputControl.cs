/*
 * Shows the exchanger's nozzle list in an editable grid and fits the grid's editors to the kind of
 * exchanger. BindControl sets everything up after construction. It fills the pipe-size lookup,
 * binds the NozzleSizeStandard property one way to the view model's size unit, and puts the live
 * Nozzles collection behind the grid. It then fills the service and type lists according to the
 * view model subtype and hooks editor events so that cell edits are committed at once. The
 * "Attached to" list is built in two places: after each output update, and again each time that
 * cell's editor opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Properties;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;



namespace ValmeDor.View
{
    public partial class NozzleInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until the data binding made in BindControl pushes the first unit value in.
        /// </summary>
        private string _nozzleSizeStandard;
        public string NozzleSizeStandard
        {
            get { return _nozzleSizeStandard; }
            // Returns early on an unchanged value, so the caption and the lookup members are
            // rebuilt only on a real change.
            set
            {
                if (_nozzleSizeStandard == value)
                {
                    return;
                }

                _nozzleSizeStandard = value;
                colNominalSize.SetCaption("Size", value);

                // Only the exact string "NPS" picks the NPS column. Any other value, including
                // "DN" or null, falls back to "DN".
                nomSizeLookupEdit.ValueMember =  value == "NPS" ? "NPS" : "DN";
                // Display and value use the same member, so the cell shows the same size number it
                // stores.
                nomSizeLookupEdit.DisplayMember = nomSizeLookupEdit.ValueMember;
            }
        }
        public NozzleInputControl()
        {
            InitializeComponent();

            // Lets the column headers render HTML markup in their captions.
            nozzlesGridView.OptionsView.AllowHtmlDrawHeaders = true;

            // The parent lookup stores a part's Id and shows its Name. The "Program" entry has a
            // null Id, which matches the editor's "Program" NullText.
            parentItemLookUpEdit.DisplayMember = "Name";
            parentItemLookUpEdit.ValueMember = "Id";
            parentItemLookUpEdit.KeyMember = "Id";
            parentItemLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"));
            parentItemLookUpEdit.BestFitWidth = 60;
            parentItemLookUpEdit.PopupWidth = 180;
            parentItemLookUpEdit.PopupFormMinSize = new System.Drawing.Size(100, 10);

        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            // The popup shows both the NPS and the DN column at 60 px each. Only the member picked
            // by NozzleSizeStandard is stored in the cell.
            nomSizeLookupEdit.DataSource = NominalPipeSize.GetNominalPipeSizeList();
            nomSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NPS", "NPS", 60));
            nomSizeLookupEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DN", "DN", 60));
            nomSizeLookupEdit.PopupSizeable = false;
            nomSizeLookupEdit.ShowFooter = false;
            nomSizeLookupEdit.DropDownRows = 20;

            // DataSourceUpdateMode.Never makes the binding one way. A change to
            // NozzleSizeUom.UnitOfMeasure runs the NozzleSizeStandard setter, but the control
            // never writes the unit back.
            DataBindings.Add("NozzleSizeStandard", exchViewModel, "NozzleSizeUom.UnitOfMeasure", false, DataSourceUpdateMode.Never);

            nozzlesGridView.SetupAutoSizeGridEvents(false);

            // Replaces the designer's type-only BindingSource with the view model's actual Nozzles
            // collection.
            nozzlesGridControl.DataSource = exchViewModel.Nozzles;

            MouseWheelRedirector.Attach(nozzlesGridControl);

            parentItemLookUpEdit.NullText = "Program";

            // The callback rebuilds the shared repository list. It starts with a "Program" entry
            // whose Id is null, then adds the parts allowed to have child nozzles, ordered by
            // DatumStart.
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                var items = new List<PartViewModel>
                {
                    new PartViewModel
                    {
                        Name = "Program",
                        Id = null
                    }
                };

                items.AddRange(exchViewModel.PartsInput.Where(x => x.IsAllowedToHaveChildNozzles).OrderBy(x => x.DatumStart));


                parentItemLookUpEdit.DataSource = items;
                // The row count equals the item count, so the popup shows every entry without
                // scrolling. For example, "Program" plus 3 parts gives 4 rows.
                parentItemLookUpEdit.DropDownRows = items.Count();
            });


            parentItemLookUpEdit.EditValueChanged += (sender, args) =>
            {
                nozzlesGridView.CloseEditor();
            };

            // Builds a separate list for the focused row and puts it on the active editor, not on
            // the shared repository item. It leaves out any part whose ParentNozzleId equals this
            // nozzle's Id, and unlike the output-update list it is not sorted by DatumStart.
            nozzlesGridView.ShownEditor += (s, a) =>
            {
                if (nozzlesGridView.FocusedColumn == colParent)
                {
                    LookUpEdit edit = nozzlesGridView.ActiveEditor as LookUpEdit;
                    if (edit != null)
                    {
                        var nozzle = nozzlesGridView.GetFocusedRow() as NozzleViewModel;

                        var items = new List<PartViewModel>
                        {
                            new PartViewModel
                            {
                                Name = "Program",
                                Id = null
                            }
                        };

                        items.AddRange(exchViewModel.PartsInput.Where(x => x.IsAllowedToHaveChildNozzles && x.ParentNozzleId != nozzle.Id));

                        // A count of 1 means no eligible part was found. The warning is shown, but
                        // the list holding only "Program" is still assigned.
                        if (items.Count == 1) // only the default program item
                        {
                        MessageBoxService.ShowWarning("Run the calculations to update the list of components where the nozzle can be attached.");
                        }

                        edit.Properties.DataSource = items;
                        edit.Properties.DropDownRows = items.Count();
                    }

                }
            };

            // Shell-and-tube hides the "Attached to" column. Its service list takes
            // ShellTubeNozzleService values 0 to 15, leaving out 6 and 13.
            if (exchViewModel is ShellTubeViewModel)
            {
                nozzleServiceCBEdit.DropDownRows = 10;
                colQuantity.Caption = "Quantity\nPer Shell";
                colParent.Visible = false;
                nozzleServiceCBEdit.Items.AddRange(((ShellTubeNozzleService)0).Description(),
                    ((ShellTubeNozzleService)1).Description(),
                    ((ShellTubeNozzleService)2).Description(),
                    ((ShellTubeNozzleService)3).Description(),
                    ((ShellTubeNozzleService)4).Description(),
                    ((ShellTubeNozzleService)5).Description(),
                    ((ShellTubeNozzleService)7).Description(),
                    ((ShellTubeNozzleService)8).Description(),
                    ((ShellTubeNozzleService)9).Description(),
                    ((ShellTubeNozzleService)10).Description(),
                    ((ShellTubeNozzleService)11).Description(),
                    ((ShellTubeNozzleService)12).Description(),
                    ((ShellTubeNozzleService)14).Description(),
                    ((ShellTubeNozzleService)15).Description());

                // Offers NozzleType values 0 through 8 in numeric order.
                nozzleTypeEditor.AddEnumWithStringValues(((NozzleType)0).Description(),
                                                         ((NozzleType)1).Description(),
                                                         ((NozzleType)2).Description(),
                                                         ((NozzleType)3).Description(),
                                                         ((NozzleType)4).Description(),
                                                         ((NozzleType)5).Description(),
                                                         ((NozzleType)6).Description(),
                                                         ((NozzleType)7).Description(),
                                                         ((NozzleType)8).Description());

                // Committing by closing the editor shows the chosen service right away.
                nozzleServiceCBEdit.EditValueChanged += (sender, args) =>
                {
                    nozzlesGridView.CloseEditor();
                };

            }

            // Air cooler hides orientation and parent, and shows the mark column. Its type list
            // places NozzleType 9 right after 3 and leaves out 2.
            if (exchViewModel is AirCoolerViewModel)
            {
                colQuantity.Caption = "Quantity\nPer Bundle";

                colNozzleOrientation.Visible = false;
                colMark.Visible = true;
                colParent.Visible = false;

                nozzleTypeEditor.AddEnumWithStringValues(((NozzleType)0).Description(),
                    ((NozzleType)1).Description(),
                    ((NozzleType)3).Description(),
                    ((NozzleType)9).Description(),
                    ((NozzleType)4).Description(),
                    ((NozzleType)5).Description(),
                    ((NozzleType)6).Description(),
                    ((NozzleType)7).Description(),
                    ((NozzleType)8).Description());

                nozzleServiceCBEdit.Items.AddRange(((NozzleService)0).Description(),
                    ((NozzleService)1).Description(),
                    ((NozzleService)2).Description(),
                    ((NozzleService)3).Description(),
                    ((NozzleService)4).Description(),
                    ((NozzleService)5).Description());

                // PostEditor commits the chosen service but leaves the editor open, unlike the
                // shell-and-tube branch, which closes it.
                nozzleServiceCBEdit.EditValueChanged += (sender, args) =>
                {
                    nozzlesGridView.PostEditor();
                };
            }

            // Vessel keeps the "Attached to" column visible, while the two branches above hide it.
            // Its service editor is switched to Standard, so text can be typed as well as picked.
            if (exchViewModel is VesselViewModel)
            {
                colQuantity.Caption = "Quantity";
                colNozzleOrientation.Visible = false;
                colMark.Visible = true;

                nozzleServiceCBEdit.TextEditStyle = TextEditStyles.Standard;

                nozzleTypeEditor.AddEnumWithStringValues(((NozzleType)0).Description(),
                                                         ((NozzleType)1).Description(),
                                                         ((NozzleType)3).Description(),
                                                         ((NozzleType)4).Description(),
                                                         ((NozzleType)5).Description(),
                                                         ((NozzleType)6).Description(),
                                                         ((NozzleType)7).Description(),
                                                         ((NozzleType)8).Description());

                // Room for 30 rows covers the 23 services listed below without a scrollbar.
                nozzleServiceCBEdit.DropDownRows = 30;

                nozzleServiceCBEdit.Items.AddRange(((NozzleService)6).Description(),
                                                   ((NozzleService)7).Description(),
                                                   ((NozzleService)2).Description(),
                                                   ((NozzleService)8).Description(),
                                                   ((NozzleService)9).Description(),
                                                   ((NozzleService)10).Description(),
                                                   ((NozzleService)11).Description(),
                                                   ((NozzleService)12).Description(),
                                                   ((NozzleService)13).Description(),
                                                   ((NozzleService)14).Description(),
                                                   ((NozzleService)15).Description(),
                                                   ((NozzleService)16).Description(),
                                                   ((NozzleService)17).Description(),
                                                   ((NozzleService)4).Description(),
                                                   ((NozzleService)5).Description(),
                                                   ((NozzleService)18).Description(),
                                                   ((NozzleService)19).Description(),
                                                   ((NozzleService)20).Description(),
                                                   ((NozzleService)21).Description(),
                                                   ((NozzleService)22).Description(),
                                                   ((NozzleService)23).Description(),
                                                   ((NozzleService)24).Description(),
                                                   ((NozzleService)25).Description());

            }


            // Posts the picked size at once, so the format rules comparing NominalSize with
            // XsProperties.NominalSize recolor the cell immediately.
            nomSizeLookupEdit.EditValueChanged += (sender, args) =>
            {
                nozzlesGridView.PostEditor();
            };

            // This is a second handler on the same event. It runs after the CloseEditor handler
            // added above, in subscription order.
            parentItemLookUpEdit.EditValueChanged += (s, a) =>
            {
                nozzlesGridView.PostEditor();
            };

     
            nozzleOrientationCombobox.EditValueChanged += (sender, args) =>
                {
                    // grid views will not display correct value without this as they show the value before it's converted.
                    nozzlesGridView.CloseEditor();
                };

            flangeClassCBEdit.EditValueChanged += (sender, args) =>
            {
                // grid views will not display correct value without this as they show the value before it's converted.
                nozzlesGridView.CloseEditor();
            };

            // The required flange class column is read-only and not focusable, so it is painted
            // grey to set it apart from the input cells.
            nozzlesGridView.RowCellStyle += (sender, args) =>
            {
                if (args.Column == colRequiredFlangeClass)
                {
                    args.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
                }
            };

            nozzlesGridView.ColorRequiredTextRed();

            // Rows with a null Service keep the previous orientation list. Any other row resets it
            // to Radial then Axial, the reverse of the designer's order.
            nozzlesGridView.FocusedRowChanged += (object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) =>
            {
                var x = nozzlesGridView.GetRowCellValue(e.FocusedRowHandle, colService);
                if (x == null)
                    return;

                nozzleOrientationCombobox.Items.Clear();
                nozzleOrientationCombobox.Items.AddRange(new object[] { "Radial", "Axial" });
            };

            // Suppresses the grid's error prompt and puts the editor's previous value back, so an
            // invalid entry is dropped silently.
            nozzlesGridView.InvalidValueException += (sender, e) =>
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                nozzlesGridView.ActiveEditor.EditValue = nozzlesGridView.ActiveEditor.OldEditValue;
            };


            // The view model adds the nozzle. The grid's AutoFocusNewRow option then moves focus
            // to the new row.
            addNozzleBtn.Click += (sender, args) =>
            {
                exchViewModel.AddNewNozzle();
            };


            // The button sits in each row's delete column, and the click removes the focused row's
            // view model from Nozzles.
            deleteNozzleBtnEdit.Click += (sender, args) =>
            {
                var nozzle = nozzlesGridView.GetFocusedRow() as NozzleViewModel;
                exchViewModel.Nozzles.Remove(nozzle);
            };
        }
    }


}
