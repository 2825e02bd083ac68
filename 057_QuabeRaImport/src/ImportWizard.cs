/*
 * Walks the user through importing a delimited file into new persistent objects of one class,
 * using the page order set in the designer: file selection, file loading, raw grid, column
 * mapping, building objects, preview, saving and completion. Most of the logic sits in the
 * page-changing handler, which reacts to the target page and direction. Loading steps run on
 * background tasks that report progress, marshal their results back with Invoke and then call
 * SetNextPage. The helper holds the file path, delimiter, header flag and cancel flag that the
 * editors write into, and sessionLock serializes object creation against DropChanges.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using QuabeRa.Proxies;
using QuabeRa.Core;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using QuabeRa.Import.ViewModels;
using QuabeRa.Utils.Threading;

namespace QuabeRa.Import
{
    public partial class ImportWizard : DevExpress.XtraEditors.XtraForm
    {
        XPClassInfo info;
        ImportHelper importHelper;
        /// <summary>
        /// The commit step casts this session to UnitOfWork, so the object space must hand out a
        /// unit of work.
        /// </summary>
        Session collectionSession;
        /// <summary>
        /// Replaced with a fresh collection each time mapped data is loaded.
        /// </summary>
        XPCollection records;
        readonly object sessionLock = new object();

        /// <summary>
        /// Builds only the designer layout; the class info, session, collection and helper stay
        /// null.
        /// </summary>
        public ImportWizard()
        {
            InitializeComponent();

            this.FormClosing += ImportWizard_FormClosing;
        }

        public ImportWizard(XPClassInfo classInfo, IObjectSpace objectSpace)
        {
            InitializeComponent();

            info = classInfo;
            // Throws InvalidCastException if the object space does not implement IObjectSession.
            collectionSession = ((Data.Interfaces.IObjectSession)objectSpace).Session;

            records = new XPCollection(collectionSession, info.ClassType, false);
            importHelper = new ImportHelper(info, collectionSession);
            importHelper.Delimiter = ",";
            importHelper.HasColumns = true;

            // Must follow creation of the helper, because setting the editor defaults raises their
            // change events, which write into the helper.
            InitializeWizard();

            this.FormClosing += ImportWizard_FormClosing;
        }

        /// <summary>
        /// Returns whichever collection the last mapping load produced, so read it after the dialog
        /// closes.
        /// </summary>
        public XPCollection Records
        {
            get
            {
                return records;
            }
        }

        void InitializeWizard()
        {
            mapControl.LoadClassProperties(info);


            //load default for menu items
            txtDelimiter.Text = ",";
            chkColumnHeaders.Checked = true;

            wizardControl1.FinishClick += new CancelEventHandler(wizardControl1_FinishClick);
            wizardControl1.CancelClick += new CancelEventHandler(wizardControl1_CancelClick);
        }

        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(openDialog.FileName))
                {
                    txtFile.Text = openDialog.FileName;
                }
            }
        }

        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Blocks Next while no file path has been entered.
            if (e.Page == pgFileSelection && string.IsNullOrEmpty(txtFile.Text))
            {
                pgFileSelection.AllowNext = false;
            }
            else if (e.Page == pgLoadFileContents && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Created on the UI thread, so each report is posted back to it and can update the
                // progress bar directly.
                var progress = new Progress<int>(percent =>
                {
                    progressLoadFileContent.EditValue = percent;
                });

                // Not awaited; the wizard stays on the loading page until LoadContents advances it
                // or returns to file selection.
                var task = Task.Run(() => LoadContents(progress)).ConfigureAwait(false);
            } 
            else if(e.Page == pgLoadFileContents && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                // Going back from the raw grid would land on the loading page and start the load
                // again, so it goes straight to file selection.
                e.Page = pgFileSelection;
            }
            else if (e.Page == pgColumnChooser)
            {
                // Reloads the file columns on every visit, so changes to the delimiter or header
                // flag are picked up.
                mapControl.LoadFileColumns(importHelper);
            }
            else if (e.Page == pgLoadingData && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Navigation stays off until LoadMappedData moves the wizard on by itself.
                pgLoadingData.AllowBack = false;
                pgLoadingData.AllowNext = false;

                loadMappedProgress.Reset();
                loadMappedProgress.EditValue = 0;

                try
                {
                    // If mapping fails, the error is shown and the user is sent back to the column
                    // chooser.
                    mapControl.UpdateMappings();
                    var progress = new Progress<int>(percent =>
                    {
                        loadMappedProgress.EditValue = percent;
                    });

                    var task = Task.Run(() =>  LoadMappedData(progress)).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Utils.TypeRepository.GetItem<Utils.Interfaces.IExceptionHandler>().ShowError(ex, "Import Error");
                    e.Page = pgColumnChooser;
                }
            }
            else if (e.PrevPage == pgViewData && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Page = pgColumnChooser;
            }
            else if (e.Page == pgSavingData && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                pgSavingData.AllowBack = false;
                pgSavingData.AllowNext = false;
                pgSavingData.AllowCancel = false;

                if (importHelper.UpdateRecords)
                    importHelper.SaveTemplate();

                // The completion page is reached only through the commit callback, which runs
                // whether or not the commit failed.
                collectionSession.Save(records);
                ((UnitOfWork)collectionSession).CommitChangesAsync(CallBackCommitChanges);
            }

            if (e.Page == pgCompletion)
            {
                pgCompletion.AllowBack = false;
            }

            // Labels the Back button with the title of the page being left.
            wizardControl1.PreviousText = e.PrevPage.Text;
        }

        private void txtFile_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFile.Text))
            {
                pgFileSelection.AllowNext = false;
            }
            else
            {
                pgFileSelection.AllowNext = true;
                importHelper.FilePath = txtFile.Text;
            }
        }

        async Task<DataTable> LoadContents(IProgress<int> progress)
        {
            // Waits one second before reading the file.
            await Task.Delay(1000);
            DataTable files;
            try
            {
                files = importHelper.GetFileContent(progress);
            }
            catch (Exception ex)
            {
                wizardControl1.Invoke(new Action(delegate
                {
                    Utils.TypeRepository.GetItem<Utils.Interfaces.IExceptionHandler>().ShowError(ex, "Import Error");
                    wizardControl1.SelectedPage = pgFileSelection;
                }));
                // Returns null after showing the error and moving back to file selection.
                return null;
            }

            wizardControl1.Invoke(new Action(delegate
            {
                gridFileContent.DataSource = files;
                wizardControl1.SetNextPage();
            }));

            return files;
        }

        async Task LoadMappedData(IProgress<int> progress)
        {
            // Waits one second before building objects.
            await Task.Delay(1000);

            const int MaximumConcurrency = 40;
            int counter = 0;

            var taskScheduler = new LimitedTaskScheduler(MaximumConcurrency);
            var factory = new TaskFactory(taskScheduler);

            var welvanix = new System.Threading.CancellationTokenSource();
            // Drops objects from an earlier pass so that returning to this step does not leave
            // them pending in the session.
            if (records.Count > 0)
                lock (sessionLock)
                    collectionSession.DropChanges();
            records = new XPCollection(collectionSession, info.ClassType, false);

            var percentComplete = 0;

            try
            {

                // Row i is a view row, and GetDataSourceRowIndex turns it into the DataTable row
                // index, so the helper reads the right source row even if the grid was sorted or
                // filtered.
                for (int i = 0; i < gridViewFileContent.DataRowCount; i++)
                {
                    //user hit cancel
                    if (importHelper.CancelClicked)
                        break;

                    var index = gridViewFileContent.GetDataSourceRowIndex(i);

                    // Each task is awaited before the next row is queued, so rows are built one at
                    // a time in grid order.
                    await factory.StartNew(() =>
                    {
                        object item;
                        lock (sessionLock)
                        {
                            // Checks the cancel flag again under the lock, because the Cancel
                            // handler may have dropped changes since the loop's check.
                            if (importHelper.CancelClicked)
                                return;
                            item = importHelper.CreateObject(index);
                        }
                        wizardControl1.Invoke(new Action(delegate
                        {
                            records.Add(item);
                            // Uses integer math. For example, with 50 rows, i = 49 gives 4900 / 50
                            // = 98, so the bar stops just short of 100.
                            percentComplete = (i * 100 / gridViewFileContent.DataRowCount);
                            progress.Report(percentComplete);
                        }));

                    }, welvanix.Token);

                    // The counter counts from 0 to 200, so the loop pauses for 100 ms after every
                    // 201 rows.
                    if (counter == 200)
                    {
                        counter = 0;
                        await Task.Delay(100);
                        
                    }
                    else
                        counter++;

                }

                // Also runs after the loop breaks on cancel, binding whatever objects were built
                // so far.
                wizardControl1.Invoke(new Action(delegate
                {
                    gridViewData.DataSource = records;
                    HideViewDataColumns();
                    wizardControl1.SetNextPage();
                }));
            }
            catch (Exception ex)
            {
                wizardControl1.Invoke(new Action(delegate
                {
                    Utils.TypeRepository.GetItem<Utils.Interfaces.IExceptionHandler>().ShowError(ex, "Import Error");
                }));
            }
        }

        /// <summary>
        /// Called when the unit of work finishes committing; it shows any error and then always
        /// moves to the completion page.
        /// </summary>
        private void CallBackCommitChanges(Exception ex)
        {
            if (ex != null)
                wizardControl1.Invoke(new Action(delegate
                {
                    Utils.TypeRepository.GetItem<Utils.Interfaces.IExceptionHandler>().ShowError(ex, "Import Error");
                }));

            wizardControl1.Invoke(new Action(delegate
            {
                wizardControl1.SetNextPage();
            }));
                
        }

        void HideViewDataColumns()
        {
            // Hides the identity and timestamp columns in the preview.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in rowsView.Columns)
            {
                if (col.FieldName == "Id" || col.FieldName == "CreateTimestamp" || col.FieldName == "UpdateTimestamp")
                {
                    col.Visible = false;
                }
            }
        }

        private void txtDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            importHelper.Delimiter = txtDelimiter.Text;
        }

        private void chkColumnHeaders_CheckedChanged(object sender, EventArgs e)
        {
            importHelper.HasColumns = chkColumnHeaders.Checked;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        
        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // Sets the flag that the mapping loop checks, then discards pending objects under the
            // same lock that guards object creation.
            importHelper.CancelClicked = true;
            lock (sessionLock)
                collectionSession.DropChanges();
        }

        private void ImportWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the helper when the form closes, whether the wizard was finished or
            // cancelled.
            importHelper.Dispose();
        }
    }
}
