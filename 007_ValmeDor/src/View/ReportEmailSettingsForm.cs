/*
 * Shows a dialog for editing a report's email subject and body and the current user's email
 * signature. The editors are bound to clones, and only the OK handler copies the values back to
 * the report and the user settings and saves both; Cancel just closes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class ReportEmailSettingsForm : DevExpress.XtraEditors.XtraForm
    {
        public ReportEmailSettingsForm(Report report)
        {
            Report editingReport = report.Clone();
            InitializeComponent();
            this.Text = report.Name +" Email Settings";
            emailBodyEdit.BindEditor(editingReport, "EmailBody");
            emailSubjectEdit.BindEditor(editingReport, "EmailSubject");
            var user = IocContainer.AppSettings.UserViewModel.Clone();
            emailSignatureEdit.BindEditor(user, "EmailSignature");
            cancelBtn.Click += (sender, args) =>
            {
                Close();
            };
            okBtn.Click += (sender, args) =>
            {
                Close();
                // Only the subject and body are copied back from the clone; any other field of the
                // clone is dropped.
                report.EmailBody = editingReport.EmailBody;
                report.EmailSubject = editingReport.EmailSubject;
                IocContainer.ReportRepository.SaveChanges(report);
                IocContainer.AppSettings.UserViewModel.EmailSignature = user.EmailSignature;
                IocContainer.AppSettingsRepository.SaveToDisk();
            };
        }
    }
}
