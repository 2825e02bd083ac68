/*
 * Abstract diagram view model that supplies a DiagramControl and a DiagramGraphSource to the base
 * class and carries out user commands on a stored diagram. Save writes a thumbnail and the
 * serialized diagram into DiagramData, takes a snapshot, clears the undo history and commits the
 * session. Delete asks for confirmation, then deletes and commits. NeedSave combines the diagram's
 * dirty flag with the XPO session state, and registering the control services adds a screenshot
 * tool.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Forms;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Tools;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public abstract class DiagramViewModel : DiagramViewModelBase, IDiagramViewModel, ILockeableViewModel
	{
		#region Fields

		protected IDiagramGraphSource source;

		HierarchicalGalleryItemsCollection galleryItems = new HierarchicalGalleryItemsCollection();

		#endregion

		#region Constructors

		public DiagramViewModel()
			: base()
		{

		}

		public DiagramViewModel(IModuleViewModelObject viewModelObject)
			: base(viewModelObject)
		{
		}

		#endregion

		#region Properties

		public override IDiagramGraphSource Source
		{
			get { return source; }
		}

		#endregion

		#region Methods

		protected override void SetDiagramControl()
		{
			DiagramControl = new DiagramControl();
		}

		public override void SetGraphSource()
		{
			source = new DiagramGraphSource();
		}

		protected override void RegisterControlServices()
		{
			base.RegisterControlServices();
			// Because of the as cast, only a ToolService instance receives the screenshot tool;
			// any other IToolService is left unchanged.
			var toolService = Diagram.ServiceLocator.GetService<IToolService>() as ToolService;
			if (toolService != null)
			{
				toolService.ToolList.Add(new DiagramScreenShotTool());
			}
		}

		protected virtual void TextEditClickedEvent(object sender, RichtextEventArgs args)
		{
			// Maps the clicked visual container back to its data item; only items that implement
			// IRtfShape are edited.
			var shape = Diagram.ContainerGenerator.ItemFromContainer(args.Shape) as IRtfShape;
			if (shape != null)
			{
				EditTextShape(shape);
			}
		}

		public override void Delete()
		{
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current diagram?", "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				DiagramData.Delete(false);
				// The commit makes the deletion permanent immediately, without waiting for Save.
				DiagramData.Session.CommitTransaction();
			}
		}

		/// <summary>
		/// A read-only view or missing data means nothing to save. A new object needs saving only
		/// when it is dirty, while an existing one also needs saving when the session has it
		/// queued. For example, an unchanged loaded diagram that the session lists for saving
		/// returns true even though IsDirty is false.
		/// </summary>
		public override bool NeedSave
		{
			get
			{
				if (ReadOnly)
					return false;
				if (DiagramData == null)
					return false;
				bool dirty = IsDirty();
				if (DiagramData.Session.IsNewObject(DiagramData))
				{
					if (dirty)
						return true;
				}
				else
				{
					if (DiagramData.Session.IsObjectToSave(DiagramData))
						return true;
				}
				return dirty;
			}
		}

		public override void Save()
		{
			if (DiagramData.Session.IsNewObject(DiagramData))
			{
				// For a new diagram with no name, or a name containing Untitled, Edit is called
				// before anything is written.
				if (string.IsNullOrEmpty(DiagramData.Name) || DiagramData.Name.Contains("Untitled"))
				{
					this.Edit();
				}
			}
			// Thumbnail and content are stored first, then the snapshot is taken, the object saved
			// and the undo history cleared; the commit comes last.
			DiagramData.Thumbnail = GetThumbnail();
			DiagramData.Content = Diagram.Save();
			Diagram.TakeSnapshot();
			DiagramData.Save();
			Diagram.UndoRedoService.Clear();
			DiagramData.Session.CommitTransaction();
		}

		public override void Print()
		{
			PrintPreviewForm form = new PrintPreviewForm();
			form.Initialize(GetDiagramImage());
			form.Show();
		}

		public override void SetUrl()
		{
			// URL editing needs a selected item that implements ILinkShapeItem; otherwise nothing
			// happens.
			ILinkShapeItem shape = Diagram.SelectedItem as ILinkShapeItem;
			if (shape == null)
			{
				return;
			}
			UrlEditDialog dialog = new UrlEditDialog();
			dialog.Url = shape.Url;
			// The URL is written back only when the dialog returns OK.
			if (this.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
			{
				shape.Url = dialog.Url;
			}
		}

		#endregion
	}
}
