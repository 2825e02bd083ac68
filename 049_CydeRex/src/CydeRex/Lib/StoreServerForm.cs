using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace CydeRex.Lib
{
	/// <summary>
	/// Shows the store server the shared settings name and lets the user change it; OK writes the
	/// new name into the shared settings file, which the programs read at their next start.
	/// </summary>
	public class StoreServerForm : Form, IEscKey
	{
		readonly TextBox serverTextbox = new TextBox();

		public StoreServerForm()
		{
			Text = "Store Server";
			ClientSize = new Size(480, 200);
			Label caption = new Label { Text = "Server:", Location = new Point(5, 20), Size = new Size(100, 30) };
			serverTextbox.Location = new Point(110, 16);
			serverTextbox.Size = new Size(360, 30);
			serverTextbox.Text = new SimpleConfig(Utils.SharedConfigFile).GetString("Server");
			Button okButton = new Button { Text = "OK", Location = new Point(110, 80), Size = new Size(160, 50) };
			Button cancelButton = new Button { Text = "Cancel", Location = new Point(310, 80), Size = new Size(160, 50) };
			okButton.Click += delegate { Save(); };
			cancelButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { caption, serverTextbox, okButton, cancelButton });
		}

		void Save()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Utils.SharedConfigFile);
			XmlElement server = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='Server']");
			if (server == null)
			{
				server = doc.CreateElement("add");
				server.SetAttribute("key", "Server");
				doc.SelectSingleNode("/configuration/appSettings").AppendChild(server);
			}
			server.SetAttribute("value", serverTextbox.Text.Trim());
			doc.Save(Utils.SharedConfigFile);
			LogUtils.Info(string.Format("store server set to {0}", serverTextbox.Text.Trim()));
			DialogResult = DialogResult.OK;
			Close();
		}

		public void HandleEscKey()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
