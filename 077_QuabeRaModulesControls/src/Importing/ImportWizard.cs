/*
 * Imports rows from a delimited file as new persistent objects of one class and saves them, page
 * by page. The file path, delimiter and header flag go into the ImportHelper and its Template.
 * Entering the load-contents page reads the file on a background task into gridFileContent. The
 * column chooser then maps file columns to properties, and entering the loading page builds one
 * object per grid row into records. The saving page commits the session and its callback moves on
 * to completion. Background tasks return to the UI thread through Invoke and advance the wizard
 * themselves with SetNextPage.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Helper;
using QuabeRa.Modules.Controls.Importing.Controls;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Threading;

namespace QuabeRa.Modules.Controls.Importing
{
    public partial class ImportWizard : XtraForm
    {
        #region Private Properties
        /// <summary>
        /// Metadata of the target class: its type is what each record is created as, and mapControl
        /// lists its properties.
        /// </summary>
        XPClassInfo info;

        /// <summary>
        /// Carries the file path, the Template settings and the cancel flag between pages; disposed
        /// when the form closes.
        /// </summary>
        ImportHelper importHelper;

        /// <summary>
        /// Taken from the object space; records live in it, and the saving step casts it to
        /// UnitOfWork to commit.
        /// </summary>
        Session collectionSession;
        /// <summary>
        /// Not loaded from the database (third argument false); LoadMappedData replaces it with a
        /// fresh empty collection on each run, so repeated passes do not pile up rows.
        /// </summary>
        XPCollection records;
        /// <summary>
        /// Extra command button, created hidden; CustomizeCommandButtons shows it only on the
        /// load-contents page.
        /// </summary>
        WizardButton runImportButton;
        #endregion

        #region Public Properties
        public ImportWizard()
        {
            InitializeComponent();
            FormClosing += ImportWizard_FormClosing;
        }

        /// <summary>
        /// The object space must implement IDataObjectSpace or the cast throws
        /// InvalidCastException; the template defaults set here match the editors InitializeWizard
        /// fills in.
        /// </summary>
        public ImportWizard(XPClassInfo classInfo, DevExpress.ExpressApp.IObjectSpace objectSpace)
        {
            InitializeComponent();
            info = classInfo;

            collectionSession = ((IDataObjectSpace)objectSpace).Session;
            records = new XPCollection(collectionSession, info.ClassType, false);
            importHelper = new ImportHelper( info, collectionSession);
            importHelper.Template.Delimiter = ",";
            importHelper.Template.HasColumns = true;

            InitializeWizard();
            FormClosing += ImportWizard_FormClosing;
        }

        /// <summary>
        /// Filled by the last mapping pass; read by the caller once the form returns
        /// DialogResult.OK.
        /// </summary>
        public XPCollection Records { get { return records; } }

        #endregion

        #region Private Methods
        /// <summary>
        /// Setting the delimiter text and header checkbox raises their change handlers, which write
        /// the same values into the template again.
        /// </summary>
        private void InitializeWizard()
        {
            mapControl.LoadClassProperties(info);
            txtDelimiter.Text = ",";
            chkColumnHeaders.Checked = true;

            wizardControl1.FinishClick += wizardControl1_FinishClick;
            wizardControl1.CancelClick += wizardControl1_CancelClick;

            runImportButton = new WizardButton(wizardControl1);
            runImportButton.Visible = false;
            runImportButton.SetText("Settings");
            runImportButton.TabIndex = 2;
            runImportButton.Click += RunImportButton_Click;
        }
        #endregion

        #region Event Handlers
        private void txtFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A cancelled dialog leaves the box unchanged; setting Text raises
            // txtFile_EditValueChanged, which stores the path in the helper.
            if (openDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(openDialog.FileName))
            {
                txtFile.Text = openDialog.FileName;
            }
        }

        /// <summary>
        /// e.Page is the page being entered and can be reassigned to redirect. Background work
        /// started here is not awaited, so the wait page shows at once and the task calls
        /// SetNextPage when done.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // Next stays off until txtFile_EditValueChanged sees a non-empty path.
            if (e.Page == pgFileSelection && string.IsNullOrEmpty(txtFile.Text))
            {
                pgFileSelection.AllowNext = false;
            }
            else if (e.Page == pgLoadFileContents && e.Direction == Direction.Forward)
            {
                // Created on the UI thread, so its callbacks run there and can touch the progress
                // bar.
                var progress = new Progress<int>(percent =>
                {
                    progressLoadFileContent.EditValue = percent;
                });

                Task.Run(() =>
                {
                    return LoadContents(progress);
                });
            }
            else if (e.Page == pgLoadFileContents && e.Direction == Direction.Backward)
            {
                // Going back from the file contents would land on the loading page; jumping to
                // file selection avoids reading the file again.
                e.Page = pgFileSelection;
            }
            else if (e.Page == pgColumnChooser)
            {
                // Reloads the file columns on every entry to the page, from either direction.
                mapControl.LoadFileColumns(importHelper);
            }
            else if (e.Page == pgLoadingData && e.Direction == Direction.Forward)
            {
                // The page is locked; only LoadMappedData's SetNextPage leaves it.
                pgLoadingData.AllowBack = false;
                pgLoadingData.AllowNext = false;
                loadMappedProgress.Reset();
                loadMappedProgress.EditValue = 0;

                try
                {
                    // Mapping errors thrown here send the user back to the column chooser; errors
                    // inside the task are handled by LoadMappedData.
                    mapControl.UpdateMappings();

                    var progress = new Progress<int>(percent =>
                    {
                        loadMappedProgress.EditValue = percent;
                    });

                    Task.Run(() =>
                    {
                        return LoadMappedData(progress);
                    });
                }
                catch (Exception exception)
                {
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(exception, "Import Error");
                    e.Page = pgColumnChooser;
                }
            }
            else if (e.PrevPage == pgViewData && e.Direction == Direction.Backward)
            {
                // Going back from the imported rows would pass through the loading page and
                // rebuild them; it goes to the column chooser instead.
                e.Page = pgColumnChooser;
            }
            else if (e.Page == pgSavingData && e.Direction == Direction.Forward)
            {
                // Nothing can be pressed during the save; CallBackCommitChanges moves to
                // completion whether the commit failed or not.
                pgSavingData.AllowBack = false;
                pgSavingData.AllowNext = false;
                pgSavingData.AllowCancel = false;

                collectionSession.Save(records);
                ((UnitOfWork)collectionSession).CommitChangesAsync(CallBackCommitChanges);
            }

            if (e.Page == pgCompletion)
            {
                pgCompletion.AllowBack = false;
            }

            // Runs after every change, redirects included, so the Back caption names the page just
            // left.
            wizardControl1.PreviousText = e.PrevPage.Text;
        }

        private void txtFile_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the box disables Next but leaves the last path stored in the helper.
            if (!string.IsNullOrEmpty(txtFile.Text))
            {
                pgFileSelection.AllowNext = true;
                importHelper.FilePath = txtFile.Text;
            }
            else
            {
                pgFileSelection.AllowNext = false;
            }
        }

        /// <summary>
        /// The one-second delay lets the wait page draw before parsing. On failure it returns to
        /// file selection and yields null; on success it binds the table and advances.
        /// </summary>
        private async Task<System.Data.DataTable> LoadContents(IProgress<int> progress)
        {
            await Task.Delay(1000);

            System.Data.DataTable files;
            try
            {
                files = importHelper.GetFileContent(progress);
            }
            catch (Exception ex)
            {
                wizardControl1.Invoke(new Action(() =>
                {
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(ex, "Import Error");
                    wizardControl1.SelectedPage = pgFileSelection;
                }));
                return null;
            }

            wizardControl1.Invoke(new Action(() =>
            {
                gridFileContent.DataSource = files;
                wizardControl1.SetNextPage();
            }));

            return files;
        }

        /// <summary>
        /// Rows are taken in gridViewFileContent's view order, mapped to source rows, so sorting or
        /// filtering that grid changes what is imported. Each row's task is awaited before the next
        /// starts, so objects are created one at a time despite the 40-task scheduler.
        /// </summary>
        private async Task LoadMappedData(IProgress<int> progress)
        {
            await Task.Delay(1000);

            int maxThread = 40;
            int counter = 0;

            var scheduler = new LimitedTaskScheduler(maxThread);
            TaskFactory factory = new TaskFactory(scheduler);
            // Never cancelled; stopping relies on importHelper.CancelClicked, checked before each
            // row.
            System.Threading.CancellationTokenSource welvanix = new System.Threading.CancellationTokenSource();

            records = new XPCollection(collectionSession, info.ClassType, false);

            try
            {
                for (int i = 0; i < gridViewFileContent.DataRowCount; i++)
                {
                    if (importHelper.CancelClicked)
                    {
                        break;
                    }

                    // Copied to a local so the task reads this row's source index.
                    int index = gridViewFileContent.GetDataSourceRowIndex(i);
                    await factory.StartNew(() =>
                    {
                        object obj = importHelper.CreateObject(index);

                        wizardControl1.Invoke(new Action(() =>
                        {
                            records.Add(obj);
                            // Invoke blocks the task and the task is awaited, so i is still this
                            // row's value; with 200 rows, i = 50 reports 25 and the last row, i =
                            // 199, reports 99.
                            progress.Report(i * 100 / gridViewFileContent.DataRowCount);
                        }));

                    }, welvanix.Token);

                    // counter climbs 0 to 200 and resets on the next row, so a 100 ms pause
                    // follows every 201 rows and gives the UI thread time.
                    if (counter == 200)
                    {
                        counter = 0;
                        await Task.Delay(100);
                    }
                    else
                    {
                        counter++;
                    }
                }

                // Also reached when cancel broke the loop early, showing only the rows built so
                // far.
                wizardControl1.Invoke(new Action(() =>
                {
                    gridViewData.DataSource = records;
                    HideViewDataColumns();
                    wizardControl1.SetNextPage();
                }));
            }
            catch (Exception ex)
            {
                wizardControl1.Invoke(new Action(() =>
                {
                    // The page is not advanced here, so the wizard stays on the locked loading
                    // page.
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(ex, "Import Error");
                }));
            }
        }

        /// <summary>
        /// CommitChangesAsync passes null on success; the error, if any, is shown before moving to
        /// completion.
        /// </summary>
        private void CallBackCommitChanges(Exception ex)
        {
            if (ex != null)
            {
                wizardControl1.Invoke(new Action(() =>
                {
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(ex, "Import Error");
                }));
            }

            wizardControl1.Invoke(new Action(() =>
            {
                wizardControl1.SetNextPage();
            }));
        }
        private void HideViewDataColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in rowsView.Columns)
            {
                // Matched by exact field name; every other column stays visible.
                if (column.FieldName == "Id" || column.FieldName == "CreateTimestamp" || column.FieldName == "UpdateTimestamp")
                {
                    column.Visible = false;
                }
            }
        }
        private void txtDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            importHelper.Template.Delimiter = txtDelimiter.Text;
        }

        private void chkColumnHeaders_CheckedChanged(object sender, EventArgs e)
        {
            importHelper.Template.HasColumns = chkColumnHeaders.Checked;
        }

        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Discards the uncommitted objects; the flag ends LoadMappedData's loop at its next
            // row.
            collectionSession.DropChanges();
            importHelper.CancelClicked = true;
        }

        private void ImportWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            importHelper.Dispose();
        }

        /// <summary>
        /// The import template's settings that the pages have no field for: its name and
        /// description (the template is saved with the records), and whether cells that cannot
        /// be read are passed over and the records of an earlier import updated.
        /// </summary>
        private void RunImportButton_Click(object sender, EventArgs e)
        {
            // Each row binds by name to a Template property; edits go straight to the template
            // whatever button closes the dialog.
            using (var settings = new XtraForm { Text = "Settings", StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(360, 150) })
            {
                var grid = new DevExpress.XtraVerticalGrid.PropertyGridControl { Dock = DockStyle.Fill };
                foreach (var field in new[] { "Name", "Description", "ByPassErrors", "UpdateRecords" })
                    grid.Rows.Add(new DevExpress.XtraVerticalGrid.Rows.EditorRow(field) { Properties = { Caption = field } });
                grid.SelectedObject = importHelper.Template;
                settings.Controls.Add(grid);
                settings.Controls.Add(new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom });
                settings.ShowDialog(this);
            }
        }

        private void wizardControl1_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            if(e.Page == pgLoadFileContents)
            {
                // Placed at the left edge, level with the Back button.
                this.runImportButton.Location = new System.Drawing.Point(10, e.PrevButton.Location.Y);
                this.runImportButton.Visible = true;
            }
            else
            {
                this.runImportButton.Visible = false;
            }
        }

        #endregion
    }
}
