/*
 * Provides editors for DateTime properties. All of them share one base that creates a DateTimeEdit
 * in the system font, backed by a RepositoryItemDateTimeEdit. Each derived editor first runs the
 * base repository setup, then sets the calendar view, time editing and a mask. That mask also
 * serves as the display format, so a full date-time, a year, or a month with its year is shown.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls {
    /// <summary>
    /// Base of the date editors: a date-time editor in the system font; the editors below choose
    /// its calendar and mask.
    /// </summary>
    public class DatePropertyEditorBrirera : DXPropertyEditor {
        public DatePropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {
        }
        protected override object CreateControlCore() {
            // The enabled state is read from AllowEdit once, when the control is built.
            return new DateTimeEdit { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemDateTimeEdit();
        }
    }

    /// <summary>
    /// The true flag makes this the default editor for DateTime properties; the two editors below
    /// are used only when the model names them.
    /// </summary>
    [PropertyEditor(typeof(DateTime), true)]
    public class CalenderDateTimeEditorBrirera : DatePropertyEditorBrirera {
        public CalenderDateTimeEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {
        }
        /// <summary>
        /// The base setup runs first so these settings override whatever it applies.
        /// </summary>
        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            var editor = (RepositoryItemDateTimeEdit)item;
            editor.CalendarTimeEditing = DefaultBoolean.True;
            editor.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            // With an advancing-caret mask the caret moves to the next date part once the current
            // part is complete.
            editor.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // "G" is the culture's general pattern: short date followed by long time.
            editor.Mask.EditMask = "G";
            // Unfocused text follows the same mask, so display and editing look alike.
            editor.Mask.UseMaskAsDisplayFormat = true;
        }
    }

    [PropertyEditor(typeof(DateTime), false)]
    public class YearPropertyEditorBrirera : DatePropertyEditorBrirera {
        public YearPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {
        }
        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            var editor = (RepositoryItemDateTimeEdit)item;
            editor.CalendarTimeEditing = DefaultBoolean.False;
            // TouchUI shows scrolling wheels rather than the classic month grid.
            editor.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            editor.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // Only the four-digit year is shown and edited.
            editor.Mask.EditMask = "yyyy";
            editor.Mask.UseMaskAsDisplayFormat = true;
        }
    }

    [PropertyEditor(typeof(DateTime), false)]
    public class MonthYearPropertyEditorBrirera : DatePropertyEditorBrirera {
        public MonthYearPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {
        }
        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            var editor = (RepositoryItemDateTimeEdit)item;
            editor.CalendarTimeEditing = DefaultBoolean.True;
            editor.CalendarTimeEditing = DefaultBoolean.False;
            editor.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            editor.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // "MMMM yyyy" shows the culture's full month name followed by the four-digit year.
            editor.Mask.EditMask = "MMMM yyyy";
            editor.Mask.UseMaskAsDisplayFormat = true;
        }
    }
}
