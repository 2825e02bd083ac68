using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.Forms;
using QuabeRa.Word.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Modules;
using QuabeRa.Xtreme.Common.ViewModels;
using DevExpress.XtraTreeList;
using Xunit;

namespace QuabeRa.Xtreme.Common.Tests
{
    /// <summary>The documents of a project as a document module hands them to its merge list.</summary>
    internal class ProjectDocuments : QuabeRa.Diagram.Documents.Interfaces.IDocumentModuleViewModel
    {
        private readonly List<IModuleViewModelObject> documents;
        public ProjectDocuments(params IModuleViewModelObject[] documents) { this.documents = documents.ToList(); }
        public string ProjectId => "project";
        public void SaveChanges() { }
        public List<IModuleViewModelObject> SelectedDocuments { get; set; }
        public List<IModuleViewModelObject> Documents(QuabeRa.Office.Enums.ContentTypeEnum content) => documents;
        public int DocumentCount(QuabeRa.Office.Enums.ContentTypeEnum content) => documents.Count;
        public void AddContent(QuabeRa.Office.Enums.ContentTypeEnum type, bool showAllDocuments = false) { }
        public void OpenDocument(string id, bool readOnly = false) { }
        public IModuleViewModelObject GetDocument(string id, QuabeRa.Office.Enums.ContentTypeEnum contentType) => documents.FirstOrDefault(d => d.Id == id);
        public IModuleViewModelObject GetDocument(string id, QuabeRa.Office.Enums.ContentTypeEnum contentType, DevExpress.Xpo.Session session) => GetDocument(id, contentType);
        public bool DocumentsAvailable() => documents.Count > 0;
        public void RemoveDocuments() { }
        public bool CanAddDocuments() => true;
        public Control DocumentsControl => null;
    }

    public class MergeTests
    {
        /// <summary>
        /// Two selected rich-text documents with headers are merged in their list order into one document in the Word
        /// window: a contents page with its TOC field, each header, each content; an unselected one stays out.
        /// </summary>
        [Fact]
        public void SelectedDocumentsAreMergedInTheirOrderUnderAContentsPage()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            string folder = Path.Combine(Path.GetTempPath(), "xtreme-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var session = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var documents = new List<IMergeObject>
            {
                new ModuleDocumentObject(session) { Name = "Summary", Header = "Summary", Order = 1, IsSelected = true, Content = @"{\rtf1 Second part\par}" },
                new ModuleDocumentObject(session) { Name = "Budget", Header = "Budget", Order = 0, IsSelected = true, Content = @"{\rtf1 First part\par}" },
                new ModuleDocumentObject(session) { Name = "Draft", Order = 2, IsSelected = false, Content = @"{\rtf1 Left out\par}" },
            };
            session.CommitChanges();

            string merged = null;
            HostForm.Run(main =>
            {
                var viewModel = new DocumentMergeListViewModel();
                ((ISupportParentViewModel)viewModel).ParentViewModel = main;
                viewModel.Documents = documents;
                viewModel.MergeDocuments();
                var wordForm = Application.OpenForms.OfType<WordStandaloneForm>().Single();
                merged = wordForm.Control.Document.Text;
                wordForm.Close();
            });

            Assert.Contains("Table of Contents", merged);
            Assert.Contains("{ TOC \\h \\u }", merged);
            int budget = merged.IndexOf("Budget"), first = merged.IndexOf("First part"), summary = merged.IndexOf("Summary"), second = merged.IndexOf("Second part");
            Assert.True(budget >= 0 && budget < first && first < summary && summary < second, merged);
            Assert.DoesNotContain("Left out", merged);
        }

        /// <summary>
        /// A merge list made for a project's document view model lists that project's documents.
        /// </summary>
        [Fact]
        public void AMergeListMadeForAProjectListsItsDocuments()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            string folder = Path.Combine(Path.GetTempPath(), "xtreme-merge-project-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var session = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var budget = new ModuleDocumentObject(session) { Name = "Budget" };
            var summary = new ModuleDocumentObject(session) { Name = "Summary" };
            session.CommitChanges();

            using (var viewModel = new DocumentMergeListViewModel(new ProjectDocuments(budget, summary)))
            {
                Assert.NotNull(viewModel.Documents);
                Assert.Equal(new[] { "Budget", "Summary" }, viewModel.Documents.Select(d => d.Name));
            }
        }

        /// <summary>
        /// A document saved while a merge list has not loaded its list yet leaves that list as it is, unloaded.
        /// </summary>
        [Fact]
        public void ASaveReachingAMergeListWithoutItsListLeavesItUnloaded()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            string folder = Path.Combine(Path.GetTempPath(), "xtreme-merge-save-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var session = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var document = new ModuleDocumentObject(session) { Name = "Budget" };
            session.CommitChanges();

            using (var viewModel = new DocumentMergeListViewModel())
            {
                viewModel.Handle(new QuabeRa.Data.Events.SaveObjectEvent(document));
                Assert.Null(viewModel.Documents);
            }
        }

        /// <summary>
        /// The merge list opened on three documents shows them in their merge order (an order of 0 takes the node's
        /// place), each checked as it is selected.
        /// </summary>
        [Fact]
        public void TheMergeListShowsTheDocumentsInTheirOrderCheckedAsSelected()
        {
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
            string folder = Path.Combine(Path.GetTempPath(), "xtreme-merge-list-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var session = ConnectionHelper.GetSession(Path.Combine(folder, "pxtreme.pxe"), true);
            var documents = new List<IMergeObject>
            {
                new ModuleDocumentObject(session) { Name = "Draft", Order = 2, IsSelected = false },
                new ModuleDocumentObject(session) { Name = "Summary", Order = 1, IsSelected = true },
                new ModuleDocumentObject(session) { Name = "Budget", Order = 0, IsSelected = true },
            };
            session.CommitChanges();

            HostForm.Run(main =>
            {
                var module = new DocumentMergeModule(new DocumentMergeListViewModel());
                QuabeRa.ModuleBase.ViewModels.ViewModelHelper.SetModuleParameters(module, main, documents);
                var tree = (TreeList)module.Controls.Find("treeDocuments", true).Single();
                Assert.Equal(new[] { "Budget", "Summary", "Draft" }, tree.Nodes.Select(n => (string)n.GetValue(0)).ToArray());
                Assert.Equal(new[] { true, true, false }, tree.Nodes.Select(n => n.Checked).ToArray());
                Assert.Equal(0, documents.Single(d => d.Name == "Budget").Order);
            });
        }
    }
}
