/*
 * Provides three scheduler property editors that build their control through the base editor and
 * then restyle it: label and status editors for int properties and a recurrence info editor for
 * string properties. Each casts the base control to its concrete type, applies
 * SystemHelper.SystemFont and enables the control only when AllowEdit resolves to true. The false
 * in each PropertyEditor attribute means none becomes the default editor for its type, so a model
 * entry must select it.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Scheduler.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;
using System;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls.Editors
{
    [PropertyEditor(typeof(int), false)]
    public class SchedulerLabelPropertyEditorBrirera : SchedulerLabelPropertyEditor
    {
        public SchedulerLabelPropertyEditorBrirera(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }

        protected override object CreateControlCore()
        {
            // The cast throws if the base editor returns a control of another type.
            AppointmentLabelEdit result = (AppointmentLabelEdit)base.CreateControlCore();

            result.Font = SystemHelper.SystemFont;
            // ResultValue is the combined outcome of all AllowEdit entries at the moment the
            // control is created.
            result.Enabled = base.AllowEdit.ResultValue;

            return result;
        }
    }

    [PropertyEditor(typeof(int), false)]
    public class SchedulerStatusPropertyEditorBrirera : SchedulerStatusPropertyEditor
    {
        public SchedulerStatusPropertyEditorBrirera(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }

        protected override object CreateControlCore()
        {
            AppointmentStatusEdit result = (AppointmentStatusEdit)base.CreateControlCore();

            result.Font = SystemHelper.SystemFont;
            result.Enabled = base.AllowEdit.ResultValue;

            return result;
        }
    }

    [PropertyEditor(typeof(string), false)]
    public class SchedulerRecurrenceInfoPropertyEditorBrirera : SchedulerRecurrenceInfoPropertyEditor
    {
        public SchedulerRecurrenceInfoPropertyEditorBrirera(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }

        protected override object CreateControlCore()
        {
            ButtonEdit result = (ButtonEdit)base.CreateControlCore();

            result.Font = SystemHelper.SystemFont;
            result.Enabled = base.AllowEdit.ResultValue;

            return result;
        }
    }
}
