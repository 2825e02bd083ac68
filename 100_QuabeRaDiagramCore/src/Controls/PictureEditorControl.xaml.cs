/*
 * Wraps a Telerik image editor hosted in the XAML layout and tracks whether the picture has been
 * edited. A tool commit or a history change sets a shared flag, and ClearHistory empties the undo
 * history and resets that flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace QuabeRa.Diagram.Core.Controls
{

    /// <summary>
    /// Interaction logic for PictureEditorControl.xaml
    /// </summary>
    public partial class PictureEditorControl : UserControl
	{
		private bool imageChanged;
		public PictureEditorControl()
		{
			this.InitializeComponent();

			// Applied before the subscriptions below so the templated editor exists when
			// ImageEditor is first read.
			this.ImageEditorUI.ApplyTemplate();

			this.ImageEditor.History.CurrentImageChanged += this.History_CurrentImageChanged;
			this.ImageEditor.ToolCommitted += this.ImageEditor_ToolCommitted;
		}

		private void ImageEditor_ToolCommitted(object sender, Telerik.Windows.Media.Imaging.Tools.ToolCommittedEventArgs e)
		{
			this.imageChanged = true;
		}

		private void History_CurrentImageChanged(object sender, EventArgs e)
		{
			this.imageChanged = true;
		}

		public bool ImageChanged
		{
			get { return this.imageChanged; }
		}

		public void ClearHistory()
		{
			this.ImageEditor.History.Clear();
			// Reset after the clear, so the control reports unchanged until the next edit.
			this.imageChanged = false;
		}

		public Telerik.Windows.Controls.RadImageEditor ImageEditor
		{
			get
			{
				return this.ImageEditorUI.ImageEditor;
			}
		}
	}
}
