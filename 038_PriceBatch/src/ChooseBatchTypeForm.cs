using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;

namespace PriceBatch
{
	/// <summary>
	/// Picks a price batch type from the types UIManager.LoadBatchTypes read off the list service;
	/// OK hands back the type's id and its group-and-type name.
	/// </summary>
	public class ChooseBatchTypeForm : Form, IEscKey
	{
		readonly ListBox typesListbox = new ListBox();

		public ChooseBatchTypeForm()
		{
			Text = "Batch Type";
			ClientSize = new Size(480, 604);
			typesListbox.Location = new Point(5, 5);
			typesListbox.Size = new Size(470, 500);
			Button okButton = new Button { Text = "OK", Location = new Point(5, 520), Size = new Size(230, 60) };
			Button cancelButton = new Button { Text = "Cancel", Location = new Point(245, 520), Size = new Size(230, 60) };
			okButton.Click += delegate { Choose(); };
			cancelButton.Click += delegate { HandleEscKey(); };
			typesListbox.DoubleClick += delegate { Choose(); };
			Controls.AddRange(new Control[] { typesListbox, okButton, cancelButton });

			UIManager.LoadBatchTypes();
			foreach (DictionaryEntry type in UIManager.BatchTypes)
				typesListbox.Items.Add(new KeyValuePair(type.Key, type.Value));
			typesListbox.Sorted = true;
		}

		/// <summary>
		/// 0 until a type is chosen.
		/// </summary>
		public int SelectedBatchTypeId { get; private set; }

		public string SelectedBatchTypeAndName { get; private set; }

		void Choose()
		{
			KeyValuePair type = typesListbox.SelectedItem as KeyValuePair;
			if (type == null)
				return;
			SelectedBatchTypeId = (int)type.Key;
			SelectedBatchTypeAndName = (string)type.Value;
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
