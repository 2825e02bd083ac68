/*
 * Word document view model for a MainDocumentObject. It adds access to the parent main view model,
 * editing the project name through a dialog, and one reusable research window.
 */
using DevExpress.ExpressApp.Actions;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.Editors;
using DevExpress.Data.Filtering;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Forms;
using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using DevExpress.Xpo;
namespace QuabeRa.Word.ViewModels
{
    public class MainDocModuleViewModel : WordDocumentViewModel, IDefaultModuleViewModel, IDocMainViewModel
    {
        ResearchForm researchForm;
        public MainDocModuleViewModel() { }
        public MainDocModuleViewModel(MainDocumentObject doc) : base(doc) { }
        public IMainViewModel MainViewModel
        {
            // Returns null when there is no parent or the parent is not an IMainViewModel.
            get { return ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel; }
        }
        public IMainObject MainObject
        {
            // Returns null when the attached object is not an IMainObject.
            get { return ViewModelObject as IMainObject; }
        }
        MainDocumentObject MainProject
        {
            get { return (MainDocumentObject)ViewModelObject; }
        }
        public override bool Edit()
        {
            NameEditDialog dialog = new NameEditDialog();
            dialog.Entity = MainProject;
            // The dialog works on MainProject directly; the result only reports whether the user
            // confirmed with OK.
            if (ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }
        public void ShowResearch()
        {
            // A new form is made only if none exists yet or the last one was closed and disposed;
            // otherwise repeated calls bring the same window forward.
            if (researchForm == null || researchForm.IsDisposed)
                researchForm = new ResearchForm();
            researchForm.Show();
            researchForm.BringToFront();
        }
        protected override System.Type GetObjectType()
        {
            return typeof(MainDocumentObject);
        }
    }
}
