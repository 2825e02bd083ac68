/*
 * Binds a stored spreadsheet object to a DevExpress spreadsheet control and keeps the two in step.
 * The workbook bytes live in the object's Content. Load and OnViewModelObjectAttached push those
 * bytes into the control, and Save reads the control back out as Xlsm bytes before persisting the
 * object and publishing a save event. Modification is tracked in two places, the control's
 * Modified flag and a private flag, and NeedSave combines them with the object's own pending
 * changes. RegisterServices is the hook subclasses override to attach their services whenever a
 * control arrives.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Services;
using QuabeRa.Utils.Extensions;
using System.Windows.Forms;
using System;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Core.Interfaces;
using DevExpress.XtraPrinting;
using System.IO;

using ISpreadsheetObject = QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetViewModel : DocumentBaseViewModel, ISpreadsheetModuleViewModel
    {
        /// <summary>
        /// The Notes and Links members use these services directly; IsLinkSelected is the only one
        /// that tolerates a null link service.
        /// </summary>
        private SpreadsheetLinkService linkService;
        private SpreadsheetNoteService noteService;
        private SpreadsheetControl spreadsheetControl;
        /// <summary>
        /// Set by Open and cleared by Load and Save; IsModified combines it with the control's
        /// Modified flag.
        /// </summary>
        private bool isModified = false;
        public SpreadsheetViewModel() { }
        public SpreadsheetViewModel(ISpreadsheetObject spreadsheet) : base(spreadsheet) { }
        public SpreadsheetObject Spreadsheet
        {
            // Casts ViewModelObject, so it returns null when nothing is attached and throws
            // InvalidCastException for a non-SpreadsheetObject.
            get { return (SpreadsheetObject)ViewModelObject; }
        }
        
        public SpreadsheetControl SpreadsheetControl
        {
            get { return spreadsheetControl; }
            set
            {
                // A null assignment is ignored; each non-null control reloads content when an
                // object is attached and runs RegisterServices.
                if (value != null)
                {
                    spreadsheetControl = value;
                    if (Spreadsheet != null)
                    {
                        Load();
                    }
                    RegisterServices();
                }
            }
        }

        public byte[] Content
        {
            get
            {
                // The getter returns null when no object is attached, but the setter has no such
                // guard.
                if (Spreadsheet is null)
                {
                    return null;
                }
                return Spreadsheet.Content;
            }
            set
            {
                Spreadsheet.Content = value;
                RaisePropertyChanged(nameof(Content));
            }
        }
        public bool IsModified
        {
            get
            {
                // True when either flag is set. For example, isModified false and control Modified
                // true gives true. This reads the control, so a control must be assigned.
                if (!isModified)
                {
                    return SpreadsheetControl.Modified;
                }
                return isModified;
            }
            protected set
            {
                isModified = value;
            }
        }
        public override bool NeedSave
        {
            get
            {
                if(ReadOnly) return false;

                if (IsDeleted)
                {
                    return false;
                }

                // This check guards IsModified, which dereferences the control; without a control,
                // only the object's pending changes count.
                if (SpreadsheetControl != null)
                {
                    if (IsModified == true)
                    {
                        return true;

                    }
                }

                // A new object is skipped here, so an unsaved new spreadsheet with an unmodified
                // control reports false.
                if (!ViewModelObject.IsNew())
                {
                    if (ViewModelObject.HasChanges())
                    {
                        return true;
                    }
                }
                
                return false;
            }
        }
        public override void Save()
        {
            // The workbook is written as Xlsm into Content before SaveChanges, so the persisted
            // object carries the current sheet. Both modified flags are cleared afterward, and
            // listeners then get SaveObjectEvent.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                SpreadsheetControl.SaveDocument(ms, DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                Content = ms.ToArray();
                SpreadsheetControl.Modified = false;
            }
            ViewModelObject.SaveChanges(true);
            isModified = false;
            EventPublisher.SendEvent(new SaveObjectEvent(ViewModelObject));
        }

        public virtual void New() { }

        public virtual string GetName()
        {
            if (Spreadsheet == null)
            {
                return string.Empty;
            }
            return Spreadsheet.Name;
        }
        public virtual void Open()
        {
            SpreadsheetControl.LoadDocument();
            // Marks the newly loaded workbook as unsaved, so NeedSave stays true until Save stores
            // it into Content.
            isModified = true;
        }
        public void Load()
        {
            Load(SpreadsheetControl.Document);
        }
        public void Load(IWorkbook document)
        {
            // With no stored Content, the workbook is left as it is; both flags are reset either
            // way, so whatever the control shows counts as unmodified.
            if (this.Spreadsheet.Content != null)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(this.Spreadsheet.Content))
                {
                    document.LoadDocument(ms,
                        DevExpress.Spreadsheet.DocumentFormat.Xlsm);
                }
            }

            SpreadsheetControl.Modified = false;
            isModified = false;
        }

        public override void Delete()
        {
            // On Yes, the deletion is persisted before DeletedObjectEvent is published, and then
            // the module is asked to close; No changes nothing.
            if (XtraMessageBox.Show("Would you like to delete the current spreadsheet?", "Delete Confirmation",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ((IDatabaseObject)ViewModelObject).DeleteObject();
                ((IDatabaseObject)ViewModelObject).SaveChanges(true);
                EventPublisher.SendEvent(new DeletedObjectEvent(ViewModelObject));

                EventPublisher.SendEvent(new CloseModuleEvent(this));
            }
        }
        protected virtual void RegisterServices()
        {
        }

        #region Notes
        public Control NoteControl
        {
            get { return noteService.Control; }
        }
        public bool HasNotes
        {
            // With no spreadsheet, the lifted comparison is null > 0, which is false.
            get => Spreadsheet?.Notes.Count > 0;
        }
        public void PrintNotes()
        {
            if (this.Spreadsheet.Notes.Count == 0)
            {
                return;
            }
            else
            {
                // Each note's Content goes on its own line. The title comes from the name:
                // "Budget" gives "Budget Notes", and an empty name gives "Spreadsheet Notes".
                Word.Forms.WordFileForm form = new Word.Forms.WordFileForm();
                form.Text = this.Spreadsheet.Name.IsNullOrEmpty() ? "Spreadsheet Notes" : $"{this.Spreadsheet.Name} Notes";
                foreach (var item in Spreadsheet.Notes)
                {
                    form.AppendText(item.Content + Environment.NewLine);
                }
                form.Show();
            }
        }
        public void ClearNotes()
        {
            if (XtraMessageBox.Show("Would you like to remove all Notes?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Notes are cleared through the note service first, then the spreadsheet object is
                // persisted.
                noteService.ClearAllNotes();
                Spreadsheet.SaveChanges(true);
            }
        }
        #endregion

        #region Links
        public Control LinkControl
        {
            get { return linkService.Control; }
        }
        public bool IsLinkSelected
        {
            get
            {
                if (linkService == null) return false;

                return linkService.SelectedLink != null;
            }
        }
        public void AddLink()
        {
            // The link is created in the spreadsheet's own session so it can join its Links
            // collection. Only on OK does it get the active cell's A1 reference, such as "C4", and
            // get added and saved. Save also writes the current workbook, and InitializeLinks then
            // refreshes the link service.
            var link = this.Spreadsheet.DbSession.GetNewObject<SpreadsheetCellLink>();
            using (ModuleBase.Controls.LinkDialog dlg = new ModuleBase.Controls.LinkDialog(link))
            {
                var result = ShowDialog(dlg);
                if (result == DialogResult.OK)
                {
                    link.CellReference = SpreadsheetControl.ActiveCell.GetReferenceA1();
                    Spreadsheet.Links.Add(link);
                    Save();
                    linkService.InitializeLinks();
                }
            }
        }
        public void RemoveLink()
        {
            SpreadsheetCellLink sl = linkService.SelectedLink;
            // With no link selected, nothing happens; otherwise the link is removed from the
            // collection and deleted before Save persists both changes.
            if (sl != null)
            {
                Spreadsheet.Links.Remove(sl);
                sl.DeleteObject();
                Save();
                linkService.InitializeLinks();
            }
        }
        public void EditLink(SpreadsheetCellLink link)
        {
            // The dialog edits the passed link in place; Save and the refresh run only on OK.
            using (ModuleBase.Controls.LinkDialog dlg = new ModuleBase.Controls.LinkDialog(link))
            {
                var result = ShowDialog(dlg);
                if (result == DialogResult.OK)
                {
                    Save();
                    linkService.InitializeLinks();
                }
            }
        }
        public bool HasLinks
        {
            get => Spreadsheet?.Links.Count > 0;
        }
        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                linkService.ClearAllLinks();
                Spreadsheet.SaveChanges(true);
            }
        }
        #endregion

        protected override void OnViewModelObjectAttached()
        {
            // Loads the stored bytes into an already assigned control, then clears Modified so the
            // load itself does not count as an edit.
            if (SpreadsheetControl != null && this.Spreadsheet.Content != null)
            {
                SpreadsheetControl.LoadDocument(this.Spreadsheet.Content);
                SpreadsheetControl.Modified = false;
                RaisePropertyChanged(nameof(Content));
            }
        }

        protected override void OnParameterChanged(object parameter)
        {
            if (parameter is SpreadsheetControl)
            {
                // A control parameter goes through the property setter, which ignores null and
                // runs RegisterServices; any other parameter goes to the base handler.
                SpreadsheetControl = parameter as SpreadsheetControl;
                if (ViewModelObject != null)
                {
                    Load();
                }
            }
            else
            {
                base.OnParameterChanged(parameter);
            }
        }

        protected override Type GetObjectType()
        {
            return typeof(SpreadsheetObject);
        }

        public override void Dispose()
        {
            // Disposes the held control before the base cleanup.
            SpreadsheetControl?.Dispose();
            base.Dispose();
        }
    }
}
