/*
 * A modal printer picker. The constructor splits a semicolon-separated string into list entries
 * and selects the first one. OK stores the highlighted entry in SelectedPrinter and closes with
 * DialogResult.OK. Cancel and the Esc-key handler both go through HandleCancel, which closes with
 * DialogResult.Cancel and leaves SelectedPrinter unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;

namespace Receiving
{
	public class ChoosePrinterForm : System.Windows.Forms.Form, IEscKey
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox printersListbox;
		private string _selectedPrinter = null;

		public string SelectedPrinter
		{
			get{return _selectedPrinter;}
			set{_selectedPrinter = value;}
		}

		public ChoosePrinterForm(string printers)
		{
			InitializeComponent();

			// Split keeps empty pieces and always returns at least one element, so "" yields one
			// blank entry and "a;;b" yields three entries.
			string[] printersArr = printers.Split(';');
			for (int i = 0; i < printersArr.Length; i++)
			{
				printersListbox.Items.Add(printersArr[i]);
			}

			// set index of listbox to 0
			if (printersListbox.Items.Count > 0)
				printersListbox.SelectedIndex = 0;

			// Cursor.Current is global, so this clears any wait cursor still showing when the
			// dialog opens.
			Cursor.Current = Cursors.Default;
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.printersListbox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.okButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.okButton.Location = new System.Drawing.Point(5, 541);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(140, 60);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cancelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelButton.Location = new System.Drawing.Point(337, 541);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(140, 60);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 30);
            this.label1.Text = "Choose Printer:";
            // 
            // printersListbox
            // 
            this.printersListbox.Location = new System.Drawing.Point(5, 43);
            this.printersListbox.Name = "printersListbox";
            this.printersListbox.Size = new System.Drawing.Size(472, 495);
            this.printersListbox.TabIndex = 0;
            // 
            // ChoosePrinterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.printersListbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoosePrinterForm";
            this.Text = "ChoosePrinterForm";
            this.Load += new System.EventHandler(this.ChoosePrinterForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

		private void ChoosePrinterForm_Load(object sender, System.EventArgs e)
		{
		
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Works because the constructor always adds at least one entry and selects index 0.
			_selectedPrinter = printersListbox.Items[printersListbox.SelectedIndex].ToString();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void HandleCancel()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			HandleCancel();
		}

		#region IEscKey Members

		public void HandleEscKey()
		{
			HandleCancel();
		}

		#endregion
	}
}
