/*
 * Shows a dialog for checking and activating licenses through a LicenseManager. The constructor
 * only styles the designer's controls. BindData must be called before the form loads: it stores
 * the manager, fills the grid with three license rows, attaches the button handlers and subscribes
 * the Load handler that initializes cloud licensing. Cloud sign-in and sign-out share one button
 * whose caption decides the action, and after each attempt the grid, caption and label are reset
 * from the manager's cloud state. Static helpers style buttons, labels and the grid, and a custom
 * cell painter draws the status column as a coloured tag chosen from the status text.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObdaVex.Cloud.Response;

namespace ValmeDor.LicenseMonitor
{
    public partial class LicenseManagementForm : XtraForm
    {
        /// <summary>
        /// Set only by BindData, and the handlers that use it are attached in BindData after this
        /// assignment, so they always see a bound manager.
        /// </summary>
        private LicenseManager _licenseManager;

        /// <summary>
        /// Applies visual styling only and reads no license data, so the grid has no rows until
        /// BindData supplies them.
        /// </summary>
        public LicenseManagementForm()
        {
            InitializeComponent();

            StylePrimaryButton(_loginButton);
            StylePrimaryButton(applyLicenseFileBtn);
            StylePrimaryButton(createLicenseRequestBtn);
            StyleSecondaryButton(openLicenseManagerBtn);
            StyleSecondaryButton(refreshLicensesBtn);
            // Subscribes the cell and header painters and applies the shared grid and per-column
            // layout to this view.
            StyleLicenseGrid(gridView1);
            ConfigureHelperLabels();
            StyleSectionSubLabel(labelControl7);
        }

        /// <summary>
        /// Must run before the form is shown. A null manager throws ArgumentNullException before
        /// any state changes. Calling it a second time would attach each click handler and the Load
        /// handler again.
        /// </summary>
        public void BindData(LicenseManager licenseManager)
        {
            if (licenseManager == null)
            {
                throw new ArgumentNullException(nameof(licenseManager));
            }

            _licenseManager = licenseManager;
            // Runs the synchronous availability check and discards its message before the grid
            // takes the manager's license objects.
            licenseManager.IsLicenseAvailable(out string _);

            InitializeGrid(licenseManager);
            WireEvents();
            InitializeCloudUi();

            // Subscribed here rather than in the constructor, so the Load handler's cloud
            // initialization always has a bound manager.
            Load += LicenseManagementForm_Load;
        }

        private void InitializeGrid(LicenseManager licenseManager)
        {
            // The list holds the manager's own objects, so the grid shows their current property
            // values whenever RefreshDataSource is called. Rows appear in the order listed.
            gridControl1.DataSource = new System.Collections.Generic.List<ILicenseStatus>
            {
                licenseManager.ObdaVexHaspLicenseKey,
                licenseManager.EvvotixHaspLicenseKey,
                licenseManager.CloudLicense
            };

            // The designer leaves FieldName unset, so columns are bound here by ILicenseStatus
            // property names. The System Code column shows SystemStatus.
            colVendor.FieldName = nameof(ILicenseStatus.LicenseSource);
            colStatus.FieldName = nameof(ILicenseStatus.LicenseStatus);
            colSentinelCode.FieldName = nameof(ILicenseStatus.SystemStatus);
            colDaysRemaining.FieldName = nameof(ILicenseStatus.DaysRemaining);
            colExpDate.FieldName = nameof(ILicenseStatus.ExpirationDate);

            // Shows dates as an abbreviated weekday and month, a two-digit day, a four-digit year
            // and 24-hour time.
            colExpDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colExpDate.DisplayFormat.FormatString = "ddd MMM dd, yyyy HH:mm";
        }

        private void WireEvents()
        {
            // The sign-in button is wired separately through CreateLoginPanel, below.
            openLicenseManagerBtn.Click += new EventHandler(btnOpenHasp_Click);
            closeBtn.Click += new EventHandler(CloseBtn_Click);

            applyLicenseFileBtn.Click += new EventHandler(ApplyLicenseFileBtn_Click);
            createLicenseRequestBtn.Click += new EventHandler(CreateLicenseRequestBtn_Click);
            refreshLicensesBtn.Click += new EventHandler(btnRefreshLicensesClick);

            // The async lambda runs as an async void event handler, so HandleCloudSignInOutAsync
            // catches exceptions from sign-in and sign-out itself.
            CreateLoginPanel(this, async (s, e) => await HandleCloudSignInOutAsync());
        }

        #region Private Methods

        private async void btnRefreshLicensesClick(object sender, EventArgs e)
        {
            // Releases the manager's licenses before re-running the asynchronous availability
            // check. The check's result is discarded here.
            _licenseManager.ReleaseLicenses();
            await _licenseManager.IsLicenseAvailableAsync();
        }

        /// <summary>
        /// The button is disabled for the whole operation, so repeated clicks cannot start a second
        /// attempt. The action is chosen from the button caption. The grid and login panel are then
        /// redrawn from the manager's cloud state, even after a reported sign-in failure. Any
        /// exception is shown as an error box, and the finally block re-enables the button.
        /// </summary>
        private async Task HandleCloudSignInOutAsync()
        {
            try
            {
                SetBusyState(true);

                // UpdateLoginPanel writes either "Sign In" or "Sign Out" to the caption, so
                // changing either caption text changes which branch runs here.
                if (IsSignInMode())
                {
                    await SignInToCloudAsync();
                }
                else
                {
                    await SignOutOfCloudAsync();
                }

                // Also reached after a failed sign-in, because SignInToCloudAsync reports failures
                // in its own dialogs and returns normally.
                UpdateCloudLicenseState();
            }
            catch (Exception ex)
            {
                ShowError("Cloud License", ex.Message);
            }
            finally
            {
                SetBusyState(false);
            }
        }

        /// <summary>
        /// Each failure kind gets its own dialog and an early return without refreshing. Only a
        /// successful result refreshes the cloud status and raises the window.
        /// </summary>
        private async Task SignInToCloudAsync()
        {

            ObdaVex.Cloud.Response.LoginResult loginResult = await _licenseManager.LoginCloudAsync();

            // A null result is reported with the same text as an unexplained failure.
            if (loginResult is null)
            {
                ShowError("Cloud License", "Cloud sign-in failed.");
                return;
            }

            if (!loginResult.Success)
            {
                // Connectivity failures get a fixed message that points to Sentinel licensing
                // instead of the server's text.
                if (loginResult.IsConnectivityFailure)
                {
                    ShowError(
                        "Cloud License",
                        "Unable to sign in to ObdaVex Cloud because no internet connection is available.\r\n\r\n" +
                        "You can continue using Sentinel licensing.");
                }
                else
                {
                    // Falls back from ErrorMessage to Message to a fixed text. Example:
                    // ErrorMessage null, Message "Account disabled" and CorrelationId "abc" gives
                    // "Account disabled", then a blank line, then "Reference: abc".
                    string message =
                        loginResult.ErrorMessage
                        ?? loginResult.Message
                        ?? "Cloud sign-in failed.";

                    if (!string.IsNullOrWhiteSpace(loginResult.CorrelationId))
                    {
                        message += "\r\n\r\nReference: " + loginResult.CorrelationId;
                    }

                    ShowError("Cloud License", message);
                }

                return;
            }

            await _licenseManager.RefreshCloudLicenseStatusAsync();
            BringWindowToFront();
        }

        /// <summary>
        /// Stops the heartbeat before logging out, then refreshes the status so the cloud row shows
        /// the signed-out state when UpdateCloudLicenseState runs next.
        /// </summary>
        private async Task SignOutOfCloudAsync()
        {
            _licenseManager.StopCloudHeartbeat("User logout");
            await _licenseManager.LogoutCloudAsync();
            await _licenseManager.RefreshCloudLicenseStatusAsync();
        }

        /// <summary>
        /// Sets the caption and label from the sign-in state known at bind time. The Load handler
        /// sets them again after cloud initialization.
        /// </summary>
        private void InitializeCloudUi()
        {
            UpdateLoginPanel(
                _licenseManager.CloudLicense.IsSignedIn
                    ? _licenseManager.CloudLicense.UserUpn
                    : null,
                _licenseManager.CloudLicense.IsSignedIn);
        }

        /// <summary>
        /// The comparison ignores case, and any caption other than "Sign In" means sign-out mode.
        /// </summary>
        private bool IsSignInMode()
        {
            return string.Equals(
                _loginButton.Text,
                "Sign In",
                StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Restores a minimized window, activates it, then switches TopMost on and off, which
        /// raises the dialog above other windows without leaving it topmost.
        /// </summary>
        private void BringWindowToFront()
        {
            // Restore if minimized
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            // Normal activation
            Activate();
            BringToFront();

            // Extra guarantee
            TopMost = true;
            TopMost = false;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The success box appears whenever LoadV2CFile returns without throwing. Any exception
        /// message is appended to a fixed error text.
        /// </summary>
        private void ApplyLicenseFileBtn_Click(object sender, EventArgs e)
        {
            try
            {
                _licenseManager.LoadV2CFile();

                ShowInfo(
                    title: "Success",
                    message: "License applied successfully.");
            }
            catch (Exception ex)
            {
                ShowError(
                    title: "License Error",
                    message: "An error occurred while applying the license file.\n\n" + ex.Message);
            }
        }

        private void CreateLicenseRequestBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or blank path ends the handler with no message, so only a non-empty path
                // is reported as success.
                string c2vPath = _licenseManager.CreateCombinedC2VZipFile();
                if (string.IsNullOrWhiteSpace(c2vPath))
                    return;

                ShowInfo("Success", $"License request created successfully.");
            }
            catch (Exception ex)
            {
                ShowError(
                    title: "License Request Error",
                    message: ex.Message);
            }
        }

        /// <summary>
        /// Shown without an owner window, unlike the Load handler's warning, which passes this form
        /// as owner.
        /// </summary>
        private static void ShowInfo(string title, string message)
        {
            MessageBox.Show(
                message,
                title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );
        }

        private static void ShowError(string title, string message)
        {
            MessageBox.Show(
                message,
                title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
            );
        }


        /// <summary>
        /// Async void handler: the probe runs off the UI thread, and the handler resumes on the UI
        /// thread to open the admin page or show a warning.
        /// </summary>
        private async void btnOpenHasp_Click(object sender, EventArgs e)
        {
            bool sentinelAccAvailable = await IsSentinelAccAvailableAsync();

            if (sentinelAccAvailable)
            {
                OpenSentinelHaspAdmin();
            }
            else
            {
                MessageBox.Show(
                    "Sentinel HASP Admin Control Center is not available.\n" +
                    "Ensure the Sentinel LDK License Manager service is running.",
                    "Sentinel HASP",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        ///     Opens Sentinel HASP Admin Control Center.
        /// </summary>
        public static void OpenSentinelHaspAdmin()
        {
            // IsSentinelAccAvailableAsync probes this same local address, so the two must stay in
            // step.
            const string sentinelAdminUrl = "http://localhost:1947";

            // UseShellExecute lets the shell open the address in the default browser instead of
            // treating it as an executable.
            Process.Start(new ProcessStartInfo
            {
                FileName = sentinelAdminUrl,
                UseShellExecute = true
            });
        }

        /// <summary>
        ///     Checks if the Sentinel HASP Admin Control Center is available/licensed.
        /// </summary>
        public static Task<bool> IsSentinelAccAvailableAsync()
        {
            // Runs the blocking request on the thread pool, so the UI thread is not held for up to
            // the two-second timeout.
            return Task.Run(() =>
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://localhost:1947");
                    request.Method = "GET";
                    request.Timeout = 2000; // 2 seconds

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        // Only status 200 counts. GetResponse throws for error statuses, and the
                        // catch below turns that, timeouts and refused connections into false.
                        return response.StatusCode == HttpStatusCode.OK;
                    }
                }
                catch
                {
                    // Swallows every exception, so the caller only ever receives true or false.
                    return false;
                }
            });
        }






        /// <summary>
        /// AutoSizeMode None keeps the label at its designer size instead of resizing it to the new
        /// font.
        /// </summary>
        public static void StyleSectionSubLabel(LabelControl lbl)
        {
            lbl.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.75f, System.Drawing.FontStyle.Regular);
            lbl.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139); // slate-500
            lbl.Appearance.Options.UseFont = true;
            lbl.Appearance.Options.UseForeColor = true;
            lbl.AutoSizeMode = LabelAutoSizeMode.None;
        }





        /// <summary>
        /// Returns without touching any control when no manager is bound.
        /// </summary>
        private void UpdateCloudLicenseState()
        {
            if (_licenseManager == null)
            {
                return;
            }

            // Re-reads the row objects' properties, so changes made by sign-in, sign-out or
            // initialization appear in the grid.
            gridControl1.RefreshDataSource();

            if (_licenseManager.CloudLicense.IsSignedIn)
            {
                UpdateLoginPanel(_licenseManager.CloudLicense.UserUpn, isSignedIn: true);
                return;
            }

            UpdateLoginPanel(userEmail: null, isSignedIn: false);
        }

        /// <summary>
        /// Only the sign-in button is toggled, and the other buttons stay enabled during cloud
        /// operations.
        /// </summary>
        private void SetBusyState(bool isBusy)
        {
            _loginButton.Enabled = !isBusy;
        }

        /// <summary>
        /// Both arguments are checked before any control changes. ConfigureHelperLabel turns on
        /// HTML for the user label, which the bold tags written by UpdateLoginPanel need. The
        /// helper text set here is replaced as soon as UpdateLoginPanel runs.
        /// </summary>
        private void CreateLoginPanel(
            Control parent,
            EventHandler loginLogoutClick)
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            if (loginLogoutClick == null)
            {
                throw new ArgumentNullException(nameof(loginLogoutClick));
            }

            ConfigureHelperLabel(
                _loginUserLabel,
                "<b>Step 1:</b> Generate a request file <b>(C2V)</b> and email it to <b>support@vendor.example</b>.");

            _loginButton.Name = "loginButton";
            _loginButton.Text = "Sign In";
            // Removing the handler before adding it keeps one subscription if the same delegate
            // instance is passed again.
            _loginButton.Click -= loginLogoutClick;
            _loginButton.Click += loginLogoutClick;
            StylePrimaryButton(_loginButton);
        }

        /// <summary>
        /// The sign-in button stays disabled while cloud licensing initializes. The heartbeat
        /// starts only when the cloud license asks for it. Any failure is shown as a warning owned
        /// by this form, and the finally block then re-enables the button.
        /// </summary>
        private async void LicenseManagementForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetBusyState(true);
                await _licenseManager.InitializeCloudLicenseAsync();
                UpdateCloudLicenseState();
                if (_licenseManager.CloudLicense.ShouldStartHeartbeat)
                {
                    _licenseManager.StartCloudHeartbeat();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    this,
                    ex.Message,
                    "License Initialization",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                SetBusyState(false);
            }
        }


        /// <summary>
        /// When signed in, the label shows the user in bold and the caption becomes "Sign Out" with
        /// the StyleLoginButton look. Otherwise the label shows the sign-in prompt, and primary
        /// styling is reapplied, which replaces the signed-in look.
        /// </summary>
        private void UpdateLoginPanel(
    string userEmail,
    bool isSignedIn)
        {
            if (isSignedIn)
            {
                _loginUserLabel.Text =
                    "Signed in to your ObdaVex account: <b> " + userEmail + "</b>.";

                _loginButton.Text = "Sign Out";

                StyleLoginButton(
                    _loginButton,
                    signedIn: true);

                return;
            }

            _loginUserLabel.Text = "Sign in to your <b>ObdaVex</b> account.";

            _loginButton.Text = "Sign In";

            StylePrimaryButton(_loginButton);
        }

        /// <summary>
        /// Gives the signed-in button a flat white look with a border, a bold smaller font, and
        /// lighter hover and pressed backgrounds.
        /// </summary>
        private void StyleLoginButton(
    SimpleButton button,
    bool signedIn)
        {
            button.LookAndFeel.UseDefaultLookAndFeel = false;
            button.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            button.Appearance.Font = new System.Drawing.Font(
                "Segoe UI",
                8.5F,
                System.Drawing.FontStyle.Bold);
            button.Appearance.Options.UseFont = true;

            button.Appearance.BackColor =
                System.Drawing.Color.White;

            button.Appearance.ForeColor =
                System.Drawing.Color.FromArgb(51, 65, 85);

            button.Appearance.BorderColor =
                System.Drawing.Color.FromArgb(203, 213, 225);

            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseForeColor = true;
            button.Appearance.Options.UseBorderColor = true;

            button.AppearanceHovered.BackColor =
                System.Drawing.Color.FromArgb(248, 250, 252);

            button.AppearanceHovered.ForeColor =
                System.Drawing.Color.FromArgb(30, 41, 59);

            button.AppearanceHovered.BorderColor =
                System.Drawing.Color.FromArgb(148, 163, 184);

            button.AppearanceHovered.Options.UseBackColor = true;
            button.AppearanceHovered.Options.UseForeColor = true;
            button.AppearanceHovered.Options.UseBorderColor = true;

            button.AppearancePressed.BackColor =
                System.Drawing.Color.FromArgb(241, 245, 249);

            button.AppearancePressed.Options.UseBackColor = true;
        }






        /// <summary>
        /// Holds the fill, border and text colors for one status tag. The colors are set once in
        /// the constructor and cannot change.
        /// </summary>
        private sealed class PillStyle
        {
            public Color BackColor { get; }
            public Color BorderColor { get; }
            public Color ForeColor { get; }

            public PillStyle(Color backColor, Color borderColor, Color foreColor)
            {
                BackColor = backColor;
                BorderColor = borderColor;
                ForeColor = foreColor;
            }
        }

        /// <summary>
        /// Turns off the default look and feel so the flat style and custom colors take effect. It
        /// then sets the normal, hovered and pressed appearances, each with its Use flags so
        /// DevExpress applies them.
        /// </summary>
        public static void StylePrimaryButton(DevExpress.XtraEditors.SimpleButton btn)
        {
            btn.LookAndFeel.UseDefaultLookAndFeel = false;
            btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            btn.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            btn.Appearance.ForeColor = System.Drawing.Color.White;
            btn.Appearance.BorderColor = System.Drawing.Color.FromArgb(37, 99, 235);
            btn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Regular);
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.Options.UseForeColor = true;
            btn.Appearance.Options.UseBorderColor = true;
            btn.Appearance.Options.UseFont = true;

            btn.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(29, 78, 216);
            btn.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            btn.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(29, 78, 216);
            btn.AppearanceHovered.Options.UseBackColor = true;
            btn.AppearanceHovered.Options.UseForeColor = true;
            btn.AppearanceHovered.Options.UseBorderColor = true;

            btn.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(30, 64, 175);
            btn.AppearancePressed.ForeColor = System.Drawing.Color.White;
            btn.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(30, 64, 175);
            btn.AppearancePressed.Options.UseBackColor = true;
            btn.AppearancePressed.Options.UseForeColor = true;
            btn.AppearancePressed.Options.UseBorderColor = true;
        }

        /// <summary>
        /// Changes only colors and font, leaving the button's LookAndFeel settings as they are. The
        /// hovered and pressed states change only the background.
        /// </summary>
        public static void StyleSecondaryButton(DevExpress.XtraEditors.SimpleButton btn)
        {
            btn.Appearance.BackColor = System.Drawing.Color.White;
            btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            btn.Appearance.BorderColor = System.Drawing.Color.FromArgb(199, 210, 224);
            btn.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular);
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.Options.UseForeColor = true;
            btn.Appearance.Options.UseBorderColor = true;
            btn.Appearance.Options.UseFont = true;
            btn.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            btn.AppearanceHovered.Options.UseBackColor = true;
            btn.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            btn.AppearancePressed.Options.UseBackColor = true;
        }

        /// <summary>
        /// Applies the shared grid look: it subscribes the cell painter, hides the lines, group
        /// panel and indicator, sets the header and row appearances, draws headers itself with
        /// padding, and then applies the column layout.
        /// </summary>
        public static void StyleLicenseGrid(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Removing the handler before adding it keeps one CustomDrawCell subscription if the
            // same view is styled again.
            view.CustomDrawCell -= View_CustomDrawCell;
            view.CustomDrawCell += View_CustomDrawCell;

            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            view.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            view.OptionsView.ColumnAutoWidth = true;
            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            view.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            view.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
            view.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            view.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(102, 112, 133);
            view.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(217, 225, 236);
            view.Appearance.HeaderPanel.Options.UseFont = true;
            view.Appearance.HeaderPanel.Options.UseBackColor = true;
            view.Appearance.HeaderPanel.Options.UseForeColor = true;
            view.Appearance.HeaderPanel.Options.UseBorderColor = true;
            view.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            view.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9f);
            view.Appearance.Row.BackColor = System.Drawing.Color.White;
            view.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            view.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 242, 247);
            view.Appearance.Row.Options.UseFont = true;
            view.Appearance.Row.Options.UseBackColor = true;
            view.Appearance.Row.Options.UseForeColor = true;
            view.Appearance.Row.Options.UseBorderColor = true;

            view.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            view.Appearance.FocusedRow.Options.UseBackColor = true;

            view.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            view.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            view.Appearance.SelectedRow.Options.UseBackColor = true;
            view.Appearance.SelectedRow.Options.UseForeColor = true;

            view.RowHeight = 32;
            view.OptionsCustomization.AllowColumnMoving = false;


            // Draws only the caption, inset 8 pixels left and right and 4 pixels top and bottom.
            // Setting Handled skips the default header painting. Example: a 140 by 32 header gets
            // a 124 by 24 text area.
            view.CustomDrawColumnHeader += (s, e) =>
            {
                const int horizontalPadding = 8;
                const int verticalPadding = 4;

                e.Appearance.DrawString(
                    e.Cache,
                    e.Column.Caption,
                    new System.Drawing.Rectangle(
                        e.Bounds.X + horizontalPadding,
                        e.Bounds.Y + verticalPadding,
                        e.Bounds.Width - (horizontalPadding * 2),
                        e.Bounds.Height - (verticalPadding * 2)));

                e.Handled = true;
            };

            ApplyLicenseColumnFormatting(view);
        }

        /// <summary>
        /// Fills the four labels beside the request, apply, refresh and open buttons with HTML help
        /// text.
        /// </summary>
        private void ConfigureHelperLabels()
        {
            ConfigureHelperLabel(
                labelControl1,
                "<b>Step 1:</b> Generate a request file <b>(C2V)</b> and email it to <b>support@vendor.example</b>.");

            ConfigureHelperLabel(
                labelControl2,
                "<b>Step 2:</b> Load the returned license file <b>(V2C)</b> to activate your license.");

            ConfigureHelperLabel(
                labelControl3,
                "Reloads current Sentinel license information and updates the status shown in this window.");

            ConfigureHelperLabel(
                labelControl4,
                "Opens Sentinel License Manager for advanced license administration and diagnostics.");
        }

        /// <summary>
        /// Turns on HTML so the b tags render bold. Clearing Size and its limits under the default
        /// auto-size mode lets the label size itself to its text.
        /// </summary>
        private void ConfigureHelperLabel(
            LabelControl label,
            string htmlText)
        {
            label.AllowHtmlString = true;
            label.Text = htmlText;
            label.Appearance.Font = new System.Drawing.Font(
                "Segoe UI",
                9F,
                System.Drawing.FontStyle.Regular);
            label.Appearance.ForeColor =
                System.Drawing.Color.FromArgb(102, 112, 133);
            label.Appearance.Options.UseFont = true;
            label.Appearance.Options.UseForeColor = true;
            label.Appearance.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            label.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Near;
            label.Appearance.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Center;
            label.AutoSizeMode = LabelAutoSizeMode.Default;
            label.MaximumSize = System.Drawing.Size.Empty;
            label.MinimumSize = System.Drawing.Size.Empty;
            label.Size = System.Drawing.Size.Empty;
        }



















        /// <summary>
        /// First gives every column read-only, fixed-width, left-aligned cells and the header
        /// fonts. FormatColumn then overrides the caption, width and style for each field name.
        /// </summary>
        public static void ApplyLicenseColumnFormatting(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.OptionsColumn.FixedWidth = true;
                col.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9f);
                col.AppearanceCell.Options.UseFont = true;
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                col.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
                col.AppearanceHeader.Options.UseFont = true;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            // Each call sets VisibleIndex to the column count, which moves that column after the
            // others, so the visible order follows the order of these calls.
            FormatColumn(view, "LicenseSource", "LICENSE SOURCE", 160, DevExpress.Utils.HorzAlignment.Near, bold: true);
            FormatColumn(view, "LicenseStatus", "LICENSE STATUS", 140, DevExpress.Utils.HorzAlignment.Near);
            FormatColumn(view, "DaysRemaining", "DAYS REMAINING", 140, DevExpress.Utils.HorzAlignment.Near);
            FormatColumn(view, "ExpirationDate", "EXPIRATION DATE", 160, DevExpress.Utils.HorzAlignment.Near);
            FormatColumn(view, "SystemStatus", "SYSTEM STATUS", 150, DevExpress.Utils.HorzAlignment.Near, isCode: true, stretch: true);
        }


        /// <summary>
        /// Does nothing when no column has this field name, and the width also becomes the column's
        /// MinWidth. When both bold and isCode are set, the code font wins because it is applied
        /// later.
        /// </summary>
        private static void FormatColumn(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string caption, int width,
                DevExpress.Utils.HorzAlignment alignment, bool bold = false, bool isCode = false, bool stretch = false)
        {
            var col = view.Columns.ColumnByFieldName(fieldName);
            if (col == null) return;

            col.Caption = caption;
            col.Visible = true;
            col.VisibleIndex = view.Columns.Count;
            col.Width = width;
            col.MinWidth = width;
            col.AppearanceCell.TextOptions.HAlignment = alignment;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            if (bold)
            {
                col.AppearanceCell.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
                col.AppearanceCell.Options.UseFont = true;
            }

            if (isCode)
            {
                col.AppearanceCell.Font = new System.Drawing.Font("Consolas", 9f);
                col.AppearanceCell.ForeColor =
                    System.Drawing.Color.FromArgb(52, 64, 84);
                col.AppearanceCell.Options.UseFont = true;
                col.AppearanceCell.Options.UseForeColor = true;
            }

            // Only the stretch column gives up its fixed width, so with ColumnAutoWidth it takes
            // the spare grid width but never shrinks below its minimum.
            if (stretch)
            {
                col.OptionsColumn.FixedWidth = false;
                col.MinWidth = width;
            }
        }


        /// <summary>
        /// Paints every cell itself. LicenseStatus cells become a tag coloured by GetPillStyle, and
        /// all other cells get their display text drawn inside padding. Both branches set Handled,
        /// so the default painting is skipped.
        /// </summary>
        private static void View_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            if (e.Column.FieldName == "LicenseStatus")
            {
                // Convert.ToString returns an empty string for null, and blank text falls back to
                // the default cell drawing.
                string value = Convert.ToString(view.GetRowCellValue(e.RowHandle, e.Column)) ?? string.Empty;
                value = value.Trim();

                if (string.IsNullOrWhiteSpace(value))
                {
                    e.DefaultDraw();
                    e.Handled = true;
                    return;
                }

                PillStyle style = GetPillStyle(value);

                // The background is painted first, so the tag sits on the normal row color.
                e.Appearance.DrawBackground(e.Cache, e.Bounds);

                Rectangle tagRect = GetTagRect(e.Bounds, e.Graphics, e.Appearance.Font, value);

                using (var fillBrush = new SolidBrush(style.BackColor))
                using (var borderPen = new Pen(style.BorderColor, 1f))
                {
                    e.Cache.FillRectangle(fillBrush, tagRect);
                    e.Cache.DrawRectangle(borderPen, tagRect);
                }

                e.Appearance.ForeColor = style.ForeColor;
                e.Appearance.Options.UseForeColor = true;
                // Centering within tagRect rather than the whole cell puts the text in the middle
                // of the tag.
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

                e.Appearance.DrawString(e.Cache, value, tagRect);
                e.Handled = true;
            }
            else
            {
                // Uses the same 8- and 4-pixel insets as the header painter, so cell text lines up
                // under the captions.
                const int horizontalPadding = 8;
                const int verticalPadding = 4;

                e.Appearance.DrawString(
                    e.Cache,
                    e.DisplayText,
                    new System.Drawing.Rectangle(
                        e.Bounds.X + horizontalPadding,
                        e.Bounds.Y + verticalPadding,
                        e.Bounds.Width - (horizontalPadding * 2),
                        e.Bounds.Height - (verticalPadding * 2)));

                e.Handled = true;
            }
        }


        /// <summary>
        /// Sizes the tag to the single-line text plus 12 pixels on each side and 4 pixels above and
        /// below. It caps the tag at the cell width less a 6-pixel inset on each side and at the
        /// cell height less 6, places it after the left inset and centers it vertically. Example:
        /// 40 by 15 text in a 145 by 32 cell gives 64 by 23, within caps of 133 and 26, so the tag
        /// is placed at X+6, Y+4.
        /// </summary>
        private static Rectangle GetTagRect(Rectangle cellBounds, Graphics g, Font font, string text)
        {
            const int horizontalPadding = 12;
            const int verticalPadding = 4;
            const int minWidth = 20;
            const int minHeight = 16;
            const int leftInset = 6;
            const int rightInset = 6;

            Size textSize = TextRenderer.MeasureText(
                g,
                text,
                font,
                new Size(int.MaxValue, int.MaxValue),
                TextFormatFlags.SingleLine
            );

            int width = textSize.Width + (horizontalPadding * 2);
            int height = textSize.Height + (verticalPadding * 2);

            // The Math.Max floors keep the caps at no less than 20 by 16, so in a very small cell
            // the tag can be larger than the cell.
            int maxWidth = Math.Max(minWidth, cellBounds.Width - leftInset - rightInset);
            int maxHeight = Math.Max(minHeight, cellBounds.Height - 6);

            width = Math.Min(width, maxWidth);
            height = Math.Min(height, maxHeight);

            int x = cellBounds.X + leftInset;
            // Integer division rounds the top offset down, so an odd spare height leaves the extra
            // pixel below the tag.
            int y = cellBounds.Y + (cellBounds.Height - height) / 2;

            return new Rectangle(x, y, width, height);
        }


        /// <summary>
        /// Matching trims the text and ignores case. Success words, warning words and failure words
        /// map to three styles, and any other text gets the neutral style. Example: " Expired "
        /// becomes "expired" and takes the failure style.
        /// </summary>
        private static PillStyle GetPillStyle(string value)
        {
            switch ((value ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "valid":
                case "active":
                case "connected":
                case "ok":
                    return new PillStyle(
                        backColor: Color.FromArgb(220, 252, 231),
                        borderColor: Color.FromArgb(134, 239, 172),
                        foreColor: Color.FromArgb(22, 101, 52)
                    );

                case "warning":
                case "limited":
                case "expiring":
                    return new PillStyle(
                        backColor: Color.FromArgb(254, 243, 199),
                        borderColor: Color.FromArgb(252, 211, 77),
                        foreColor: Color.FromArgb(146, 64, 14)
                    );

                case "error":
                case "not found":
                case "expired":
                case "inactive":
                case "no license":
                case "not detected":
                case "license expired":
                    return new PillStyle(
                        backColor: Color.FromArgb(254, 226, 226),
                        borderColor: Color.FromArgb(252, 165, 165),
                        foreColor: Color.FromArgb(153, 27, 27)
                    );

                default:
                    return new PillStyle(
                        backColor: Color.FromArgb(243, 244, 246),
                        borderColor: Color.FromArgb(209, 213, 219),
                        foreColor: Color.FromArgb(55, 65, 81)
                    );
            }
        }

        #endregion
    }
}
