/*
 * Shows a notice after a test email fails to send, filling its labels when the form is first
 * displayed. The constructor hooks the Shown handler, which picks one of two message sets by
 * Viewer.UsingAMS. In the UsingAMS case it also hides the extra content, moves the OK button up,
 * and shrinks and recenters the form. OK closes the form; each link handler opens a web page and
 * discards any error.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GKReportViewer
{
	public partial class frmSendMailFailure : Form
	{
		public frmSendMailFailure()
		{
            // The handler only reads controls built by InitializeComponent, and Shown fires after
            // construction, so subscribing first is harmless.
            this.Shown += new System.EventHandler(this.frmSendMailFailure_Shown);
            InitializeComponent();
		}
		
		private void frmSendMailFailure_Shown(System.Object sender, System.EventArgs e)
		{
			// Compact layout: lblNoHelp and Panel2 (holding lblAlternative) are hidden, OK moves
			// to Top 300, and the form drops to 400 px high from its 576 px client height.
			if(Viewer.UsingAMS == true)
			{
				{
					lblPara1.Text = "The Fentadex Mail Server has encountered a problem. Check your internet connection.";
					lblPara2.Text = "We apologize for the inconvenience.\r\n\r\nIf this error persists, call 555-010-0199.";
					lblNoHelp.Visible = false;
					Panel2.Visible = false;
					cmdOK.Top = 300;
					this.Height = 400;
					CenterToScreen();
				}
			}
			else 
			{
				{
					lblPara1.Text = "Many email providers now have new restrictions that block our software by enforcing their own constantly changing security rules, or simply do not support bulk emailing.";
					// Otherwise the full designer layout stays and lblPara2 is emptied, leaving
					// the gap above lblNoHelp.
					lblPara2.Text = "";
					lblNoHelp.Text = "Fentadex cannot provide assistance\r\nwith your email provider.";
					lblAlternative.Text = "Fentadex offers an alternative emailing service.";
					lblNoLimit.Text = "No limit to the number of emails that can be sent in bulk. Your emails successfully sent every time. Reply emails go to the email address of your choice.";
					lblFinal.Text = "This is a fee based service. Visit our website, or call us at 555-010-0199, to get pricing or purchase.";
				}
			}
		}
		private void lnkConnected_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(Viewer.ConnectedURL);
			}
			catch(Exception ex)
            {
                // Records then clears the error, so a failure to start the browser is silently
                // dropped.
                ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
                ProjectData.ClearProjectError();
			}
		}
		
		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void LinkTurnOnGmailSetting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("https://www.google.com/settings/security/lesssecureapps");
			}
			catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
                ProjectData.ClearProjectError();
			}
		}
		
		private void LinkTurnOnYahooSetting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("https://login.yahoo.com/account/security");
			}
			catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
                ProjectData.ClearProjectError();
			}
		}
	}
}
