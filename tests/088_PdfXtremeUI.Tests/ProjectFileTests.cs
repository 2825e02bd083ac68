using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using PdfXtreme.UI.BusinessObjects;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Data;
using QuabeRa.Data.Helper;
using QuabeRa.Office.Enums;
using QuabeRa.Xtreme.Common.BusinessObjects;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    public class ProjectFileTests
    {
        /// <summary>
        /// A saved project with a document, open in the editor's main window, is exported to a new project file (the save
        /// dialog answered with its name) and imported back from it (the open dialog likewise): the file holds the project
        /// and its document, and the project database then holds it twice.
        /// </summary>
        [Fact]
        public void AProjectExportedToAFileIsImportedBackWithItsDocument()
        {
            string name = "Contract pack " + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), "pdfxtreme-export-" + Guid.NewGuid().ToString("N") + ".pdfx");
            var captions = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var session = DefaultConnectionManager.Instance.GetSession();
                        var letter = new ModuleDocumentObject(session) { Name = "Cover letter", Content = @"{\rtf1 Dear reader,\par}" };
                        var project = new MainPdfObject(session) { Name = name };
                        project.Documents.Add(new PdfDocumentItem(session) { Name = "Cover letter", DocumentId = letter.Oid.ToString(), ContentType = ContentTypeEnum.MsWordDocument });
                        session.CommitChanges();

                        using (var form = new PdfMainForm(project.Oid.ToString()))
                        {
                            var timer = new System.Windows.Forms.Timer { Interval = 300 };
                            timer.Tick += (s, e) =>
                            {
                                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                                {
                                    if (dialog.GetType().Name == "MessageBoxForm")
                                    {
                                        captions.Add(dialog.Text + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                                        dialog.Close();
                                    }
                                    else if (dialog.AcceptButton is Button accept)
                                    {
                                        // The file dialog: the project file's name typed in and accepted.
                                        var box = AllControls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                                        if (box == null)
                                            continue;
                                        box.Text = file;
                                        accept.PerformClick();
                                    }
                                }
                            };
                            timer.Start();
                            form.ExportFile();
                            form.ImportFile();
                            timer.Stop();
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the export and import did not end");
            Assert.Null(error);
            Assert.Equal(2, captions.Count);
            Assert.StartsWith("Project Export", captions[0]);
            Assert.StartsWith("Project Import", captions[1]);

            using (var exported = ConnectionHelper.GetSession(file))
            {
                var stored = new XPCollection<MainPdfObject>(exported).Single();
                Assert.Equal(name, stored.Name);
                Assert.Equal("Cover letter", stored.Documents.Single().Name);
            }
            var projects = new XPCollection<MainPdfObject>(DefaultConnectionManager.Instance.GetSession()).Where(p => p.Name == name).ToList();
            Assert.Equal(2, projects.Count);
            Assert.All(projects, p => Assert.Equal("Cover letter", p.Documents.Single().Name));
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var inner in AllControls(child))
                    yield return inner;
            }
        }
    }
}
