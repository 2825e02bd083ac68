/*
 * A dialog for choosing between a local and a network database and setting the data file location.
 * It is filled from the locally saved configuration. OK writes the choices into
 * SoftwareSingleton.CYSALIN. If the path names a file that does not exist yet, it also saves the
 * path to the local config and copies the current VistaDB data file there before saving the
 * singleton.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuabeRa.Core.Builder;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace QuabeRa.Client.UI.Forms
{
    public partial class frmMultiUser : XtraForm
    {
        /// <summary>
        /// Loaded in the constructor. OK updates it and writes it back to disk.
        /// </summary>
        NetworkConfiguration client;

        public frmMultiUser()
        {
            InitializeComponent();

            // The form starts from the locally saved configuration, not from
            // SoftwareSingleton.CYSALIN, so it shows what was last written to disk.
            client = NetworkConfiguration.GetLocalConfigFile();
            txtData.Text = client.DatabaseLocation;
            // The radio items carry boolean values: true means Local Database and false means
            // Network Database.
            this.rdgConnectionType.EditValue = client.LocalDatabase;
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A save dialog is used because the chosen file may not exist yet, and the filter
            // limits choices to .cysalin files.
            SaveFileDialog ans = new SaveFileDialog();
            ans.Filter = "Database File|*.cysalin";
            if (ans.ShowDialog() == DialogResult.OK)
            {
                txtData.Text = ans.FileName;
            }
            ans=null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SoftwareSingleton.CYSALIN.DatabaseLocation = txtData.Text;
            SoftwareSingleton.CYSALIN.LocalDatabase = (bool)rdgConnectionType.EditValue;

            // If the path is empty or the file already exists, nothing is copied and the local
            // config file keeps its earlier path. Only the singleton is updated and saved.
            if(!string.IsNullOrEmpty(SoftwareSingleton.CYSALIN.DatabaseLocation) && !File.Exists(SoftwareSingleton.CYSALIN.DatabaseLocation))
            {
                client.DatabaseLocation = SoftwareSingleton.CYSALIN.DatabaseLocation;
                NetworkConfiguration.SaveLocalConfigFile(client);

                VistaDB.Provider.VistaDBConnection vdb = (VistaDB.Provider.VistaDBConnection)SoftwareSingleton.CYSALIN.Session.Connection;
                // The connection's DataSource is the data file currently in use. It becomes the
                // starting content at the new location.
                File.Copy(vdb.DataSource, SoftwareSingleton.CYSALIN.DatabaseLocation);
            }
            SoftwareSingleton.Save();

            // Setting DialogResult closes the dialog and reports OK to the code that opened it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
