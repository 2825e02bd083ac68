/*
 * A modal Windows Forms screen that holds the user until the Wi-Fi radio reports a link, the host
 * has a non-loopback address, and signal readings are close enough to the configured minimums.
 * Load records a start time and calls RefreshNetworkStatus, which colors each reading red or blue
 * and then turns the 250 ms timer back on. Each Tick turns the timer off before refreshing, so
 * refreshes never overlap and polling goes on until a button closes the form. Continue returns OK
 * and Stop Application returns Cancel, and both stop the timer first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using NLog;

using MiveRix.Embedded.Wireless;
using RadioStatus = MiveRix.Embedded.Wireless.RadioServices.RadioStatus;

namespace CydeRex.Lib
{
    public class NetworkStatusForm : Form
    {
        private const string NETWORK_CONNECTED_MESSAGE = "Network is connected.\n\nTap 'Continue' to proceed.";
        private const string NETWORK_NOT_CONNECTED_MESSAGE = "Server unreachable.  Signal strength may be weak, or you may be connected to the wrong network.\n\nWhen connectivity is re-esablished tap CONTINUE";

        private Logger logger = LogManager.GetLogger("NetworkStatusForm");

        /// <summary>
        /// Set in Load, and the elapsed display is measured from it.
        /// </summary>
        DateTime _startTime = default(DateTime);
        /// <summary>
        /// The constructor overwrites these -1 defaults with the caller's minimums.
        /// </summary>
        int _minSignalStrength = -1;
        int _minSignalQuality = -1;
        int _minBatteryLife = -1;

        /// <summary>
        /// Each minimum is compared against values from WELVAVOUtils. For the battery, -1 means no
        /// minimum.
        /// </summary>
        public NetworkStatusForm( int minSignalStrength, int minSignalQuality, int minBatteryLife )
        {
            InitializeComponent();

            _minSignalStrength = minSignalStrength;
            _minSignalQuality = minSignalQuality;
            _minBatteryLife = minBatteryLife;

            // For example, minimums 70 and 60 give the caption "WiFi Signal (Need 70/60)".
            string msg = string.Format("WiFi Signal (Need {0}/{1})", minSignalStrength, minSignalQuality);
            wifiStrengthCaptionLabel.Text = msg;
            LogUtils.Debug(msg);

            // The server name is only shown to the user and plays no part in the checks.
            SimpleConfig config = new SimpleConfig(Utils.SharedConfigFile);
            string server = config.GetString("Server");
            serverLabel.Text = server;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RefreshNetworkStatus turns the timer back on at its end, so polling continues one
            // refresh at a time. If the refresh throws, the timer stays off.
            timer1.Enabled = false;
            RefreshNetworkStatus();
        }


        private void continueButton_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RefreshNetworkStatus()
        {
            // Only the Minutes and Seconds parts are shown, so after 1h02m05s the label reads
            // "02:05".
            TimeSpan diff = DateTime.Now.Subtract(_startTime);
            string elapsedTimeString = string.Format("{0:00}:{1:00}", diff.Minutes, diff.Seconds);
            elapsedLabel.Text = elapsedTimeString;
            // Update repaints the label now, because the radio and DNS calls below can block
            // before the form gets another chance to paint.
            elapsedLabel.Update();

            WELVAVOUtils.WELVAVORadioStatus radioStatus =  WELVAVOUtils.GetRadioStatus();
            networkStatusLabel.Text = radioStatus.Status.ToString();
            // Authenticated or Associated counts as connected, and any other status is shown in
            // red.
            if (radioStatus.Status != RadioStatus.Authenticated &&
                radioStatus.Status != RadioStatus.Associated)
                networkStatusLabel.ForeColor = Color.Red;
            else
                networkStatusLabel.ForeColor = Color.Blue;
            networkStatusLabel.Update();
            
            // The first address the DNS lookup returns for this host's own name is taken as the
            // device's IP.
            System.Net.IPHostEntry e =  System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

            System.Net.IPAddress address = e.AddressList[0];
            string ip = (string.Format("{0}", address.ToString()));
            ipAddrLabel.Text = ip;
            if (ip == "0.0.0.0" || ip=="127.0.0.1")
                ipAddrLabel.ForeColor = Color.Red;
            else
                ipAddrLabel.ForeColor = Color.Blue;
            ipAddrLabel.Update();

            wifiLabel.Text = string.Format("Strength:{0}, Quality:{1}",  radioStatus.LinkStrength, radioStatus.Quality, radioStatus.Associated);

            // The label turns red at anything below the exact minimum, but the gate further down
            // allows 5 below it. With a minimum of 70, a strength of 67 shows red yet still lets
            // Continue enable.
            if (radioStatus.LinkStrength < _minSignalStrength
                || radioStatus.Quality < _minSignalQuality)
                wifiLabel.ForeColor = Color.Red;
            else
                wifiLabel.ForeColor = Color.Blue;


            wifiLabel.Refresh();

            int batteryLife = WELVAVOUtils.GetBatteryLifePercent();
            batteryLabel.Text = string.Format("Bat:{0:n0}%", batteryLife);
            // A minimum of -1 turns off the battery coloring. The battery level never blocks
            // Continue.
            if (_minBatteryLife > -1 && batteryLife < _minBatteryLife)
                batteryLabel.ForeColor = Color.Red;
            else
                batteryLabel.ForeColor = Color.Blue;

            batteryLabel.Update();

            // The checks run in order and only the first failure is logged. Each failing branch
            // disables Continue and restarts the timer so the check is retried.
            if (radioStatus.Status != RadioStatus.Authenticated &&
                radioStatus.Status != RadioStatus.Associated)
            {
                continueButton.Enabled = false;
                continueButton.Text = "Please Wait";
                messageLabel.Text = NETWORK_NOT_CONNECTED_MESSAGE;
                messageLabel.ForeColor = Color.Red;
                timer1.Enabled = true;
                logger.Trace(string.Format("Status not authenticated [{0}]",radioStatus.Status.ToString()));
            }
            else if (ip == "0.0.0.0" || ip=="127.0.0.1")
            {
                continueButton.Enabled = false;
                continueButton.Text = "Please Wait";
                messageLabel.Text = NETWORK_NOT_CONNECTED_MESSAGE;
                messageLabel.ForeColor = Color.Red;
                timer1.Enabled = true;
                logger.Trace(string.Format("Invalid IP [{0}]", ip));
            }
            else if (radioStatus.LinkStrength < _minSignalStrength -5 ||
                     radioStatus.Quality < _minSignalQuality -5)
            {
                // Reached when strength or quality is more than 5 below its minimum. With a
                // minimum of 70, a reading of 64 blocks and 65 passes.
                continueButton.Enabled = false;
                continueButton.Text = "Please Wait";
                messageLabel.Text = NETWORK_NOT_CONNECTED_MESSAGE;
                messageLabel.ForeColor = Color.Red;
                timer1.Enabled = true;
                logger.Trace(string.Format("Strength:{0}[req:{1}] or Quality {2}[req:{3}]",
                    radioStatus.LinkStrength, _minSignalStrength, radioStatus.Quality, _minSignalQuality));
            }
            else 
            {
                // Continue is enabled only on this path. A later failing refresh disables it
                // again.
                networkConnectedPictureBox.Visible = true;
                networkUnavailPictureBox.Visible = false;
                continueButton.Enabled = true;
                continueButton.Text = "Continue";
                messageLabel.Text = NETWORK_CONNECTED_MESSAGE;
                messageLabel.ForeColor = Color.Black;
                messageLabel.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
                // Polling keeps running after success, so the readings stay current until a button
                // closes the form.
                timer1.Enabled = true;
            }
        }

        private void NetworkStatusForm_Load(object sender, EventArgs e)
        {
            // The start time is set before the first refresh, so the elapsed display starts at
            // 00:00.
            _startTime = DateTime.Now;
            RefreshNetworkStatus();
        }


        private void quitButton_Click(object sender, EventArgs e)
        {
            // The timer is stopped before closing so no Tick runs a refresh on a form that is
            // closing.
            timer1.Enabled = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }


        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button continueButton;
        private System.Windows.Forms.PictureBox networkUnavailPictureBox;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox networkConnectedPictureBox;
        private System.Windows.Forms.Label ipAddrLabel;
        private System.Windows.Forms.Label networkStatusLabel;
        private System.Windows.Forms.Button quitButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label elapsedLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label wifiStrengthCaptionLabel;
        private System.Windows.Forms.Label wifiLabel;
        private System.Windows.Forms.Label batteryLabel;
        private System.Windows.Forms.Label batteryCaptionLabel;
        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.Label label6;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkStatusForm));
            this.messageLabel = new System.Windows.Forms.Label();
            this.continueButton = new System.Windows.Forms.Button();
            this.networkUnavailPictureBox = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer();
            this.networkConnectedPictureBox = new System.Windows.Forms.PictureBox();
            this.ipAddrLabel = new System.Windows.Forms.Label();
            this.networkStatusLabel = new System.Windows.Forms.Label();

            this.quitButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.elapsedLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.wifiStrengthCaptionLabel = new System.Windows.Forms.Label();
            this.wifiLabel = new System.Windows.Forms.Label();
            this.batteryLabel = new System.Windows.Forms.Label();
            this.batteryCaptionLabel = new System.Windows.Forms.Label();
            this.serverLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();

            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(96, 4);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(354, 172);
            this.messageLabel.Text = "The network is not connected or signal strength is weak.\r\n\r\nAfter the network conn" +
                "ects and signal strength improves, \r\ntap \'Continue\'";
            
            // 
            // continueButton
            // 
            this.continueButton.Enabled = false;
            this.continueButton.Location = new System.Drawing.Point(96, 186);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(320, 56);

            this.continueButton.TabIndex = 1;
            this.continueButton.Text = "Please Wait";
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            
            // 
            // networkUnavailPictureBox
            // 
            this.networkUnavailPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("networkUnavailPictureBox.Image")));
            this.networkUnavailPictureBox.Location = new System.Drawing.Point(18, 24);
            this.networkUnavailPictureBox.Name = "networkUnavailPictureBox";
            this.networkUnavailPictureBox.Size = new System.Drawing.Size(64, 64);
            this.networkUnavailPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // networkConnectedPictureBox
            // 
            this.networkConnectedPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("networkConnectedPictureBox.Image")));
            this.networkConnectedPictureBox.Location = new System.Drawing.Point(20, 24);
            this.networkConnectedPictureBox.Name = "networkConnectedPictureBox";
            this.networkConnectedPictureBox.Size = new System.Drawing.Size(64, 64);
            this.networkConnectedPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          
            // 
            // ipAddrLabel
            // 
            this.ipAddrLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.ipAddrLabel.ForeColor = System.Drawing.Color.Red;
            this.ipAddrLabel.Location = new System.Drawing.Point(298, 331);
            this.ipAddrLabel.Name = "ipAddrLabel";
            this.ipAddrLabel.Size = new System.Drawing.Size(180, 24);
            this.ipAddrLabel.Text = "127.0.0.1";
            this.ipAddrLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            // 
            // networkStatusLabel
            // 
            this.networkStatusLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.networkStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.networkStatusLabel.Location = new System.Drawing.Point(2, 270);
            this.networkStatusLabel.Name = "networkStatusLabel";
            this.networkStatusLabel.Size = new System.Drawing.Size(294, 24);
            this.networkStatusLabel.Text = "Disconnected";
           
            // 
            // quitButton
            // 
            this.quitButton.Location = new System.Drawing.Point(96, 528);
            this.quitButton.Name = "quitButton";
            this.quitButton.Size = new System.Drawing.Size(320, 54);
            this.quitButton.TabIndex = 8;
            this.quitButton.Text = "Stop Application";
            this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(2, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(214, 38);
            this.label1.Text = "WiFi Status:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(298, 307);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 24);
            this.label2.Text = "IP Address:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 439);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(474, 81);
            this.label3.Text = "If the network does not connect after 60 seconds, you should stop the application " +
                "and verify your network settings.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // elapsedLabel
            // 
            this.elapsedLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.elapsedLabel.ForeColor = System.Drawing.Color.Red;
            this.elapsedLabel.Location = new System.Drawing.Point(328, 270);
            this.elapsedLabel.Name = "elapsedLabel";
            this.elapsedLabel.Size = new System.Drawing.Size(120, 24);
            this.elapsedLabel.Text = "00:00";
            this.elapsedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(328, 246);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 40);
            this.label5.Text = "Elapsed:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wifiStrengthCaptionLabel
            // 
            this.wifiStrengthCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.wifiStrengthCaptionLabel.Location = new System.Drawing.Point(2, 307);
            this.wifiStrengthCaptionLabel.Name = "wifiStrengthCaptionLabel";
            this.wifiStrengthCaptionLabel.Size = new System.Drawing.Size(306, 24);
            this.wifiStrengthCaptionLabel.Text = "WiFi Signal (Need 90/90)";
            // 
            // wifiLabel
            // 
            this.wifiLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.wifiLabel.ForeColor = System.Drawing.Color.Red;
            this.wifiLabel.Location = new System.Drawing.Point(2, 331);
            this.wifiLabel.Name = "wifiLabel";
            this.wifiLabel.Size = new System.Drawing.Size(294, 24);
            this.wifiLabel.Text = "Strength: 123, Quality: 123";
            // 
            // batteryLabel
            // 
            this.batteryLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.batteryLabel.ForeColor = System.Drawing.Color.Red;
            this.batteryLabel.Location = new System.Drawing.Point(3, 396);
            this.batteryLabel.Name = "batteryLabel";
            this.batteryLabel.Size = new System.Drawing.Size(305, 24);
            // 
            // batteryCaptionLabel
            // 
            this.batteryCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.batteryCaptionLabel.Location = new System.Drawing.Point(2, 372);
            this.batteryCaptionLabel.Name = "batteryCaptionLabel";
            this.batteryCaptionLabel.Size = new System.Drawing.Size(120, 30);
            this.batteryCaptionLabel.Text = "Battery:";
            //
            // serverLabel
            //
            this.serverLabel.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.serverLabel.ForeColor = System.Drawing.Color.Blue;
            this.serverLabel.Location = new System.Drawing.Point(298, 396);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(182, 24);
            this.serverLabel.Text = "255.255.255.255";
            this.serverLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(348, 372);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 24);
            this.label6.Text = "Server";

            // 
            // NetworkStatusForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.serverLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.elapsedLabel);
            this.Controls.Add(this.ipAddrLabel);
            this.Controls.Add(this.networkStatusLabel);
            this.Controls.Add(this.batteryLabel);
            this.Controls.Add(this.batteryCaptionLabel);
            this.Controls.Add(this.wifiLabel);
            this.Controls.Add(this.wifiStrengthCaptionLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.quitButton);
            this.Controls.Add(this.networkUnavailPictureBox);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.networkConnectedPictureBox);
            this.Location = new System.Drawing.Point(0, 52);
            this.MinimizeBox = false;
            this.Name = "NetworkStatusForm";
            this.Text = "Network Status";
            this.Load += new System.EventHandler(this.NetworkStatusForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
