/*
 * Hosts a Snap report designer that edits a Report's stored template and writes it back through
 * the report repository. The parameterless constructor only wires Save As. The second constructor
 * loads the report's SnapFile bytes and attaches the given data sources. Save, Reset and the close
 * prompt each copy the control's document into the report, then call SaveChanges.
 */
using DevExpress.Snap.Core.API;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class ReportDesignerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public ReportDesignerForm()
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            Cursor.Current = Cursors.Default;

            saveAsBtn.ItemClick += (sender, args) =>
            {
                this.snapControl1.SaveDocumentAs();
            };
        }

        public ReportDesignerForm(Report report, Dictionary<string, object> datasources)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();

            // Subscribed before LoadDocument so the first load raises it. It also runs again after
            // Reset and Open load other documents, re-checking data sources and resetting the
            // title each time.
            snapControl1.DocumentLoaded += (sender, args) =>
            {
                // The given data sources are attached when the template declares none or the
                // first one has nothing bound, so a template that already carries data keeps it.
                if (snapControl1.Document.DataSources.Count == 0 || snapControl1.Document.DataSources[0].DataSource == null)
                {
                    ReportServer.AddDocumentDataSources(snapControl1.Document, datasources);
                }

                this.Text = report.Name + " " + report.Description;
            };

            // The stored bytes are loaded as native Snap format, and the cursor returns to default
            // once loading finishes.
            var reportStream = new MemoryStream(report.SnapFile);
            snapControl1.LoadDocument(reportStream, SnapDocumentFormat.Snap);
            Cursor.Current = Cursors.Default;

            // Marking the event handled keeps the Snap control from closing its document, so one
            // stays open while the form lives.
            this.snapControl1.DocumentClosing += (sender, args) =>
            {
                //don't allow them to close it by any way
                args.Handled = true;
            };

            saveAsBtn.ItemClick += (sender, args) =>
            {
                this.snapControl1.SaveDocumentAs();
            };

            saveBtn.ItemClick += (sender, args) =>
            {
                // Clearing Modified after saving stops the Closing handler from asking again about
                // the same changes.
                report.LoadSnapFileFromSnapControl(snapControl1);
                IocContainer.ReportRepository.SaveChanges(report);
                snapControl1.Modified = false;
            };

            resetButton.ItemClick += (sender, args) =>
            {
                if (MessageBoxService.Show("Would you like to reset the report to the default installed with the application?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, this) == DialogResult.Yes)
                {
                    // If the repository returns null for this report type, nothing is loaded or
                    // saved. Otherwise the reset is written to the repository at once, without
                    // waiting for Save.
                    var defaultReportStream = IocContainer.ReportRepository.GetProgramDefaultReportStream(report.Type);
                    if (defaultReportStream != null)
                    {
                        this.snapControl1.LoadDocument(defaultReportStream);
                        report.LoadSnapFileFromSnapControl(snapControl1);
                        IocContainer.ReportRepository.SaveChanges(report);
                    }
                }
            };

            openBtn.ItemClick += (sender, args) =>
            {
                OpenFileDialog ofd = new OpenFileDialog()
                {
                    Filter = "Template File (.snx)|*.snx|All Files (*.*)|*.*",
                    InitialDirectory = this.snapControl1.Options.DocumentSaveOptions.CurrentFileName,
                    Multiselect = false
                };
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // An opened file only replaces the control's document. It reaches the report
                    // only through Save or an accepted close prompt.
                    this.snapControl1.LoadDocument(ofd.FileName);
                }
            };

            this.Closing += (sender, args) =>
            {
                // Answering No discards the edits, and the form still closes because args.Cancel
                // is never set.
                if (snapControl1.Modified)
                {
                    if (MessageBoxService.Show("Save changes to " + report.Name + " template?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, this) == DialogResult.Yes)
                    {
                        report.LoadSnapFileFromSnapControl(snapControl1);
                        IocContainer.ReportRepository.SaveChanges(report);
                    }
                }
            };
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is guarded because it may be null when the designer created no
            // container-managed components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
