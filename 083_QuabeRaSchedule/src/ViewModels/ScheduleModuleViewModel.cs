/*
 * Module-level schedule view model whose Edit lets the user change the project's name and
 * description in a dialog, replacing the base options dialog.
 */
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Interfaces;

namespace QuabeRa.Schedule.ViewModels
{
    public class ScheduleModuleViewModel : ScheduleViewModel
    {
        public ScheduleModuleViewModel() : base()
        {
        }

        public ScheduleModuleViewModel(IScheduleProject schedule) : base(schedule)
        {
        }

        public override bool Edit()
        {
            using (var div = new ModuleNameControl())
            {
                // The dialog starts with the current values, so confirming without typing keeps
                // them.
                div.ModuleName = Project.Name;
                div.ModuleDescription = Project.Description;

                // Values are copied back only on OK, so Cancel leaves the project unchanged; the
                // using block disposes the dialog in either case.
                if (ShowDialog(div) == System.Windows.Forms.DialogResult.OK)
                {
                    Project.Name = div.ModuleName;
                    Project.Description = div.ModuleDescription;
                    return true;
                }

                return false;
            }
        }
    }
}
