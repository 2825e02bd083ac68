using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using ICSharpCode.SharpZipLib.Zip;
using WELVANIX.UI;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
	/// <summary>
	/// The report designer for a shelf label or sign design. The stored layout (ReportXml: the
	/// layout file zipped as one entry, "report.repx", then Base64 encoded) opens in the designer,
	/// with the rows of a sample label batch as its data when one is given. Saving goes through
	/// SaveCommandHandler: "Save" keeps the layout for the database, which is written back in the
	/// same packed form when the designer closes; "Save As" asks whether to save to the database or
	/// to a file.
	/// </summary>
	public class CustomReportDesignerForm : Form
	{
		private const string LayoutEntryName = "report.repx";
		private readonly LabelReportDefEntity _reportEntity;
		private readonly int _labelBatchId;
		private SaveCommandHandler _saveHandler;
		private ToolStrip toolStrip;
		private ToolStripButton saveButton;
		private ToolStripButton saveAsButton;
		private XRDesignPanel designPanel;

		public CustomReportDesignerForm(LabelReportDefEntity reportEntity, int labelBatchId)
		{
			_reportEntity = reportEntity;
			_labelBatchId = labelBatchId;
			InitializeComponent();
			Text = string.Format("Design: {0} - {1}", reportEntity.OutputType, reportEntity.ReportName);
		}

		private void CustomReportDesignerForm_Load(object sender, EventArgs e)
		{
			XtraReport report = new XtraReport();
			if (!string.IsNullOrEmpty(_reportEntity.ReportXml))
			{
				using (MemoryStream layout = Unpack(_reportEntity.ReportXml))
					report.LoadLayout(layout);
			}
			// A label batch id of 0 means no sample batch: the design opens without data.
			if (_labelBatchId > 0)
			{
				DataSet sample = new LabelBatchService().GetLabelBatchDetail(_labelBatchId);
				if (sample.Tables.Count > 0)
					report.DataSource = sample.Tables[0];
			}
			designPanel.OpenReport(report);
			_saveHandler = new SaveCommandHandler(designPanel, this, _reportEntity.ReportName ?? "");
			designPanel.AddCommandHandler(_saveHandler);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			designPanel.ExecCommand(ReportCommand.SaveAndCloseEditor);
		}

		private void saveAsButton_Click(object sender, EventArgs e)
		{
			designPanel.ExecCommand(ReportCommand.SaveFileAs);
		}

		/// <summary>
		/// A layout saved for the database is packed into ReportXml and the design saved.
		/// </summary>
		private void CustomReportDesignerForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_saveHandler == null || !_saveHandler.IsDirty || _saveHandler.ReportLayoutStream == null)
				return;
			using (new CursorChanger())
			{
				_reportEntity.ReportXml = Pack(_saveHandler.ReportLayoutStream.ToArray());
				new LabelReportDefService().SaveEntity(_reportEntity, true);
			}
		}

		private static string Pack(byte[] layout)
		{
			MemoryStream packed = new MemoryStream();
			using (ZipOutputStream zip = new ZipOutputStream(packed))
			{
				zip.SetLevel(5);
				zip.PutNextEntry(new ZipEntry(LayoutEntryName));
				zip.Write(layout, 0, layout.Length);
				zip.Finish();
			}
			return Convert.ToBase64String(packed.ToArray());
		}

		private static MemoryStream Unpack(string reportXml)
		{
			using (ZipInputStream zip = new ZipInputStream(new MemoryStream(Convert.FromBase64String(reportXml))))
			{
				MemoryStream layout = new MemoryStream();
				for (ZipEntry entry = zip.GetNextEntry(); entry != null; entry = zip.GetNextEntry())
				{
					if (entry.Name != LayoutEntryName) continue;
					zip.CopyTo(layout);
					break;
				}
				layout.Position = 0;
				return layout;
			}
		}

		private void InitializeComponent()
		{
			this.toolStrip = new ToolStrip();
			this.saveButton = new ToolStripButton();
			this.saveAsButton = new ToolStripButton();
			this.designPanel = new XRDesignPanel();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			this.saveButton.Name = "saveButton";
			this.saveButton.Text = "Save";
			this.saveButton.Click += new EventHandler(this.saveButton_Click);
			this.saveAsButton.Name = "saveAsButton";
			this.saveAsButton.Text = "Save As...";
			this.saveAsButton.Click += new EventHandler(this.saveAsButton_Click);
			this.toolStrip.Items.AddRange(new ToolStripItem[] { this.saveButton, this.saveAsButton });
			this.toolStrip.Name = "toolStrip";
			this.designPanel.Dock = DockStyle.Fill;
			this.designPanel.Name = "designPanel";
			this.ClientSize = new System.Drawing.Size(900, 650);
			this.Controls.Add(this.designPanel);
			this.Controls.Add(this.toolStrip);
			this.Name = "CustomReportDesignerForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.CustomReportDesignerForm_Load);
			this.FormClosed += new FormClosedEventHandler(this.CustomReportDesignerForm_FormClosed);
			this.toolStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
