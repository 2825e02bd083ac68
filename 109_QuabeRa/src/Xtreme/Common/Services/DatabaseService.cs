/*
 * Upgrades a project database file from older layouts into the current business-object model,
 * through protected steps that a derived service calls. The upgrade-file steps either replace the
 * project file with a newer copy or keep it and clone only its XtremeSoftwareObject into it. The
 * legacy steps rename stored type names and tables to the Old* names that the conversion helpers
 * read. UpdateChild then turns one legacy object into its current counterpart in a target session,
 * copying its Oid. Serialized diagram XML is rewritten along the way, and search items are copied
 * separately; none of the converters calls Save or commits, so persisting is left to the caller.
 */
using DevExpress.Xpo;
using System;
using System.IO;
using System.Linq;
using System.Xml;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.Services;
using QuabeRa.Data;
using QuabeRa.Data.Helper;
using QuabeRa.Utils;
using QuabeRa.Diagram.Core.BusinessObjects;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using QuabeRa.Modules.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Modules.Picture.BusinessObjects;
using QuabeRa.Modules.Document.BusinessObjects;
using QuabeRa.Modules.Mindmap.BusinessObjects;
using QuabeRa.Modules.Video.BusinessObjects;
using QuabeRa.Office.Kanban;
using QuabeRa.Modules.Kanban.BusinessObjects;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Modules.Pdf.BusinessObjects;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Word.BusinessObjects;
using KanbanLabel = QuabeRa.Office.Kanban.KanbanLabel;
using KanbanStatus = QuabeRa.Office.Kanban.KanbanStatus;
using KanbanToDoItem = QuabeRa.Office.Kanban.KanbanToDoItem;
using OldKanbanLabel = QuabeRa.Modules.Kanban.BusinessObjects.KanbanLabel;
using OldKanbanStatus = QuabeRa.Modules.Kanban.BusinessObjects.KanbanStatus;
using OldKanbanToDoItem = QuabeRa.Modules.Kanban.BusinessObjects.KanbanToDoItem;

namespace QuabeRa.Xtreme.Common.Services
{
	/// <summary>
	/// Abstract: it has no public entry point of its own, and a derived service chooses which of
	/// these protected steps to run and in what order; config comes from the base class.
	/// </summary>
	public abstract class DatabaseService : DatabaseServiceBase
	{
		/// <summary>
		/// Both configurations go straight to the base constructor; nothing else is set up here.
		/// </summary>
		public DatabaseService(SoftwareConfiguration config, VersionConfiguration version) : base(config, version)
		{
		}

		/// <summary>
		/// Acts only when an upgrade file exists at config.UpgradePath. With no project file it is
		/// copied into place; with one, the user chooses between overwriting it and merging only
		/// the brand object. The upgrade file is deleted in every branch, so the question is asked
		/// once per upgrade file.
		/// </summary>
		protected void UpdateBrand()
		{
			string oldFile = config.DatabasePath;
			string newFile = config.UpgradePath;

			if (File.Exists(newFile))
			{
				if (File.Exists(oldFile))
				{
					// A modal WinForms message box, so this call blocks until the user answers and
					// needs a context where a dialog can be shown.
					if (XtraMessageBox.Show("Would you like to update the project file?" + Environment.NewLine + "Please note: all changes you made to your current project will be gone if updated.", "Installation", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// Yes overwrites the project file outright, so every change the user made
						// to it is lost, as the prompt warns.
						File.Copy(newFile, oldFile, true);
					}
					else
					{
						// No keeps the user's project and pulls only the brand object across; this
						// still reads the upgrade file, so it has to run before the delete below.
						UpdateBrandDetails();
					}
				}
				else
				{
					File.Copy(newFile, oldFile, true);
				}
				// Reached after either branch, and after the plain copy when no project existed.
				File.Delete(newFile);
			}
		}

		/// <summary>
		/// Copies the upgrade file to a scratch file, opens a session on that copy, and clones the
		/// first XtremeSoftwareObject it finds into the project file, then commits. Reading from
		/// the copy leaves the upgrade file itself unopened.
		/// </summary>
		protected void UpdateBrandDetails()
		{
			string newFile = config.UpgradePath;
			// A fixed name in the update directory; the copy below passes true for overwrite, so a
			// scratch file left by an earlier call is simply replaced.
			string temp = Path.Combine(SoftwareConfiguration.UpdateDirectory, "temp");
			string oldFile = config.DatabasePath;

			File.Copy(newFile, temp, true);

			using (var newSession = ConnectionHelper.GetSession(temp, false, ""))
			{
				// A null criteria matches any object of the type, so this takes whichever single
				// XtremeSoftwareObject the session returns first.
				var brand = newSession.FindObject<XtremeSoftwareObject>((CriteriaOperator)null);
				if (brand == null)
					return;

				using (var oldSession = ConnectionHelper.GetSession(oldFile, false, ""))
				{
					// The helper is bound to the project session, so the clone is created there
					// rather than in the session it was read from.
					CloneHelper helper = new CloneHelper(oldSession);
					XtremeSoftwareObject _brand = helper.Clone(brand, true, true) as XtremeSoftwareObject;
					_brand.Save();
					// Save marks the clone and the commit writes it into the project file before
					// that session is disposed.
					oldSession.CommitTransaction();
				}
				// Closes the scratch file's connection explicitly before the using block ends,
				// ahead of the delete below.
				newSession.Connection.Close();
			}

			// A failure to delete the scratch file is ignored; the next call overwrites it anyway.
			try
			{
				File.Delete(temp);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each legacy type gets two calls in a pair, one rewriting its stored full type name and
		/// one renaming its table, both scoped by config.Profile and with "QuabeRa.Xtreme.Common"
		/// passed as the new assembly name. Most pairs move a type to an Old* name, which is what
		/// the Old* classes used by UpdateChild and its helpers are named.
		/// </summary>
		protected void UpdateOldDatabase(string dataPath)
		{
			// Resolves whichever IDatabaseTools implementation is registered with TypeRepository;
			// every rename below goes through it.
			IDatabaseTools _tools = TypeRepository.GetItem<IDatabaseTools>();

			// Unlike the pairs below, this one maps to a current class name, XtremeSoftwareObject,
			// rather than an Old* name.
			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Xtreme.Common.BusinessObjects.SoftwareObject", "QuabeRa.Xtreme.Common.BusinessObjects.XtremeSoftwareObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "SoftwareObject", "XtremeSoftwareObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Spreadsheet.BusinessObjects.SpreadsheetObject", "QuabeRa.Modules.Spreadsheet.BusinessObjects.OldSpreadsheetObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "SpreadsheetObject", "OldSpreadsheetObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Video.BusinessObjects.VideoObject", "QuabeRa.Modules.Video.BusinessObjects.OldVideoObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "VideoObject", "OldVideoObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Spelling.BusinessObjects.SpellDictionary", "QuabeRa.Modules.Spelling.BusinessObjects.OldSpellDictionary", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "SpellDictionary", "OldSpellDictionary");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.ShapeBaseObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldShapeBaseObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "ShapeBaseObject", "OldShapeBaseObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Xtreme.Common.BusinessObjects.SearchItem", "QuabeRa.Xtreme.Common.BusinessObjects.OldSearchItem", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "SearchItem", "OldSearchItem");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Mindmap.BusinessObjects.MindmapObject", "QuabeRa.Modules.Mindmap.BusinessObjects.OldMindmapObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "MindmapObject", "OldMindmapObject");

			// The stored name here comes from a different root namespace, so this pair moves the
			// type into the QuabeRa.Modules.Mindmap namespace as well as renaming it; the main
			// diagram, kanban and pdf objects below follow the same pattern.
			_tools.UpdateObjectTypeName(dataPath, config.Profile, "MindmapXtreme.UI.BusinessObjects.MainMindmapObject", "QuabeRa.Modules.Mindmap.BusinessObjects.OldMainMindmapObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "MainMindmapObject", "OldMainMindmapObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "DiagramXtreme.UI.BusinessObjects.MainDiagramObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldMainDiagramObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "MainDiagramObject", "OldMainDiagramObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.LibraryImageObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldLibraryImageObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "LibraryImageObject", "OldLibraryImageObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "KanbanXtreme.UI.BusinessObjects.MainKanbanObject", "QuabeRa.Modules.Kanban.BusinessObjects.OldMainKanbanObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "MainKanbanObject", "OldMainKanbanObject");

			// The kanban types are stored under QuabeRa.Kanban and are mapped into
			// QuabeRa.Modules.Kanban with an Old prefix.
			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Kanban.BusinessObjects.KanbanBoard", "QuabeRa.Modules.Kanban.BusinessObjects.OldKanbanBoard", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "KanbanBoard", "OldKanbanBoard");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Kanban.BusinessObjects.KanbanCard", "QuabeRa.Modules.Kanban.BusinessObjects.OldKanbanCard", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "KanbanCard", "OldKanbanCard");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Kanban.BusinessObjects.KanbanCardLink", "QuabeRa.Modules.Kanban.BusinessObjects.OldKanbanCardLink", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "KanbanCardLink", "OldKanbanCardLink");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Kanban.BusinessObjects.KanbanDocumentItem", "QuabeRa.Modules.Kanban.BusinessObjects.OldKanbanDocumentItem", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "KanbanDocumentItem", "OldKanbanDocumentItem");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.ImageObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldImageObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "ImageObject", "OldImageObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.ImageItemObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldImageItemObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "ImageItemObject", "OldImageItemObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.GraphicObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGraphicObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "GraphicObject", "OldGraphicObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Picture.BusinessObjects.PictureGraphicObject", "QuabeRa.Modules.Picture.BusinessObjects.OldPictureGraphicObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "PictureGraphicObject", "OldPictureGraphicObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.GalleryObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGalleryObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "GalleryObject", "OldGalleryObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.GalleryItemObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldGalleryItemObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "GalleryItemObject", "OldGalleryItemObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Document.BusinessObjects.DocumentPageLink", "QuabeRa.Modules.Document.BusinessObjects.OldDocumentPageLink", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "DocumentPageLink", "OldDocumentPageLink");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Document.BusinessObjects.DocumentPageNote", "QuabeRa.Modules.Document.BusinessObjects.OldDocumentPageNote", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "DocumentPageNote", "OldDocumentPageNote");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Document.BusinessObjects.DocumentObject", "QuabeRa.Modules.Document.BusinessObjects.OldDocumentObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "DocumentObject", "OldDocumentObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Diagram.BusinessObjects.DiagramObject", "QuabeRa.Modules.Diagram.BusinessObjects.OldDiagramObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "DiagramObject", "OldDiagramObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "PdfXtreme.UI.BusinessObjects.MainPdfObject", "QuabeRa.Modules.Pdf.BusinessObjects.OldMainPdfObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "MainPdfObject", "OldMainPdfObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Pdf.BusinessObjects.PdfObject", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfObject", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "PdfObject", "OldPdfObject");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Pdf.BusinessObjects.PdfLink", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfLink", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "PdfLink", "OldPdfLink");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Pdf.BusinessObjects.PdfNote", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfNote", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "PdfNote", "OldPdfNote");

			_tools.UpdateObjectTypeName(dataPath, config.Profile, "QuabeRa.Modules.Pdf.BusinessObjects.PdfDocumentItem", "QuabeRa.Modules.Pdf.BusinessObjects.OldPdfDocumentItem", "QuabeRa.Xtreme.Common");
			_tools.UpdateTable(dataPath, config.Profile, "PdfDocumentItem", "OldPdfDocumentItem");
		}

		/// <summary>
		/// Rewrites type and namespace names inside serialized diagram XML, using a chain of
		/// case-sensitive string replacements. Each step works on the output of the previous one,
		/// so a full type name must come before any prefix of it. For example,
		/// "QuabeRa.Modules.Mindmap.Models.NodeItem" becomes
		/// "QuabeRa.Diagram.Core.Models.TopicItem" only because it is replaced before the ".Models"
		/// prefix. If the prefix ran first, the text would be
		/// "QuabeRa.Diagram.Core.Models.NodeItem" and the specific rule would never match. content
		/// must not be null, since Replace is called on it.
		/// </summary>
		protected string UpdateDiagramContent(string content)
		{
			content = content.Replace("DiagramXtreme.UI.Controls.XtremeDiagram", "QuabeRa.Diagram.Documents.Editors.DocumentDiagramEditor");
			content = content.Replace("QuabeRa.Modules.Diagram.ModuleDiagram", "QuabeRa.Diagram.Core.Editors.DiagramEditor");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.VectorShape", "QuabeRa.Diagram.Core.Shapes.DiagramShape");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.DiagramImageShape", "QuabeRa.Diagram.Core.Shapes.DiagramImageShape");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.RichTextShape", "QuabeRa.Diagram.Core.Shapes.DiagramTextShape");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.ResourceShape", "QuabeRa.Diagram.Core.Shapes.DiagramResourceShape");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.LibraryShape", "QuabeRa.Diagram.Core.Shapes.DiagramLibraryShape");
			// Rewrites a XAML clr-namespace mapping, both namespace and assembly, rather than a
			// single type name.
			content = content.Replace("clr-namespace:QuabeRa.Documents.Models;assembly=QuabeRa.Documents", "clr-namespace:QuabeRa.Diagram.Documents.Models;assembly=QuabeRa.Diagram.Documents");
			content = content.Replace("QuabeRa.Modules.Mindmap.Shapes.MindmapShape", "QuabeRa.Diagram.Core.Shapes.MindmapShape");
			content = content.Replace("QuabeRa.Modules.Mindmap.Shapes.ShapeConnection", "QuabeRa.Diagram.Core.Shapes.ShapeConnection");
			content = content.Replace("QuabeRa.Modules.Mindmap.Shapes.RelationshipConnection", "QuabeRa.Diagram.Core.Shapes.RelationshipConnection");
			content = content.Replace("MindmapXtreme.UI.Controls.XtremeDiagram", "QuabeRa.Diagram.Documents.Editors.DocumentMindmapEditor");
			content = content.Replace("QuabeRa.Modules.Mindmap.Diagram.MindmapDiagram", "QuabeRa.Diagram.Core.Editors.MindmapDiagramEditor");
			content = content.Replace("QuabeRa.Modules.Mindmap.Shapes.ShapeConnection", "QuabeRa.Diagram.Core.Shapes.ShapeConnection");
			content = content.Replace("QuabeRa.Modules.Mindmap.Models.NodeItem", "QuabeRa.Diagram.Core.Models.TopicItem");
			content = content.Replace("QuabeRa.Modules.Mindmap.Models.LinkItem", "QuabeRa.Diagram.Core.Models.TopicLinkItem");
			// The Mindmap prefixes run after all specific Mindmap types above, broader one last.
			content = content.Replace("QuabeRa.Modules.Mindmap.Models", "QuabeRa.Diagram.Core.Models");
			content = content.Replace("QuabeRa.Modules.Mindmap", "QuabeRa.Diagram.Core");
			content = content.Replace("QuabeRa.Modules.Diagram.GraphicDiagram", "QuabeRa.Diagram.Core.Editors.GraphicEditor");
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes.BackgroundShape", "QuabeRa.Diagram.Core.Shapes.DiagramBackgroundShape");
			// Runs after the individual shape names above, including the background shape, so only
			// shapes without their own rule keep their short name under the new namespace.
			content = content.Replace("QuabeRa.Modules.Diagram.Shapes", "QuabeRa.Diagram.Core.Shapes");
			// The search text has no namespace, so it matches that substring inside any name
			// containing it; by this point a line shape reads
			// "QuabeRa.Diagram.Core.Shapes.LineShape" and becomes "...Shapes.DiagramLineShape".
			content = content.Replace("LineShape", "DiagramLineShape");
			// The broadest prefix goes last, so every more specific "QuabeRa.Modules.Diagram..."
			// name above has already been mapped to its new target.
			content = content.Replace("QuabeRa.Modules.Diagram", "QuabeRa.Diagram.Core");

			return content;
		}

		/// <summary>
		/// Dispatches on the exact runtime type; because it uses == rather than is, a subclass of
		/// an Old* type matches no branch. Each branch creates the new object in the target
		/// session, fills it through the matching Update helper and returns it. Any other type
		/// returns null, so callers must handle null; a null child throws at GetType.
		/// </summary>
		protected object UpdateChild(object child, Session target)
		{
			Type type = child.GetType();
			if (type == typeof(OldDiagramObject))
			{
				DiagramObject diagram = new DiagramObject(target);
				UpdateDiagram(child as OldDiagramObject, diagram);
				return diagram;
			}
			else if (type == typeof(OldGalleryObject))
			{
				DiagramGalleryObject gallery = new DiagramGalleryObject(target);
				UpdateGallery(child as OldGalleryObject, gallery);
				return gallery;
			}
			else if (type == typeof(OldDocumentObject))
			{
				ModuleDocumentObject document = new ModuleDocumentObject(target);
				UpdateDocument(child as OldDocumentObject, document);
				return document;
			}
			else if (type == typeof(OldPictureGraphicObject))
			{
				DiagramGraphicObject graphic = new DiagramGraphicObject(target);
				UpdateGraphic(child as OldPictureGraphicObject, graphic);
				return graphic;
			}
			else if (type == typeof(OldKanbanBoard))
			{
				KanbanBoard board = new KanbanBoard(target);
				UpdateKanban(child as OldKanbanBoard, board);
				return board;
			}
			else if (type == typeof(OldMindmapObject))
			{
				MindmapObject mindmap = new MindmapObject(target);
				UpdateMindmap(child as OldMindmapObject, mindmap);
				return mindmap;
			}
			else if (type == typeof(OldPdfObject))
			{
				PdfObject pdf = new PdfObject(target);
				UpdatePdf(child as OldPdfObject, pdf);
				return pdf;
			}
			else if (type == typeof(OldSpreadsheetObject))
			{
				SpreadsheetObject spreadsheet = new SpreadsheetObject(target);
				UpdateSpreadsheet(child as OldSpreadsheetObject, spreadsheet);
				return spreadsheet;
			}
			else if (type == typeof(OldVideoObject))
			{
				VideoObject video = new VideoObject(target);
				UpdateVideo(child as OldVideoObject, video);
				return video;
			}

			return null;
		}

		/// <summary>
		/// Copies the diagram settings one-to-one and passes the content through
		/// UpdateDiagramContent. The Oid is copied, so the new object keeps the identity of the old
		/// one. Only children of type OldImageItemObject are carried over, each as a
		/// DiagramImageObject in the diagram's own session with its Oid, content and ImageId.
		/// </summary>
		protected void UpdateDiagram(OldDiagramObject old, DiagramObject diagram)
		{
			diagram.Content = UpdateDiagramContent(old.Content);
			diagram.Description = old.DocumentDescription;
			diagram.GridCellHeight = old.GridCellHeight;
			diagram.GridCellWidth = old.GridCellWidth;
			diagram.HorizontalRuler = old.HorizontalRuler;
			diagram.IsGalleryEnabled = old.IsGalleryEnabled;
			diagram.IsGridEnabled = old.IsGridEnabled;
			diagram.IsSnapGridEnabled = old.IsSnapGridEnabled;
			diagram.IsSnapItemEnabled = old.IsSnapItemEnabled;
			diagram.Name = old.DocumentName;
			diagram.Oid = old.Oid;
			diagram.PageEditeable = old.PageEditeable;
			diagram.Thumbnail = old.Thumbnail;
			diagram.VerticalRuler = old.VerticalRuler;
			foreach (OldImageItemObject image in old.Children.OfType<OldImageItemObject>())
			{
				DiagramImageObject newImage = new DiagramImageObject(diagram.Session);
				newImage.Oid = image.Oid;
				newImage.Content = image.Content;
				newImage.ImageId = image.ImageId;
				diagram.AddImageObject(newImage);
			}
		}

		/// <summary>
		/// Same as UpdateDiagram but with the smaller set of settings a mindmap carries: no
		/// gallery, snap or page-editable flags.
		/// </summary>
		protected void UpdateMindmap(OldMindmapObject old, MindmapObject diagram)
		{
			diagram.Content = UpdateDiagramContent(old.Content);
			diagram.Description = old.DocumentDescription;
			diagram.GridCellHeight = old.GridCellHeight;
			diagram.GridCellWidth = old.GridCellWidth;
			diagram.HorizontalRuler = old.HorizontalRuler;
			diagram.IsGridEnabled = old.IsGridEnabled;
			diagram.Name = old.DocumentName;
			diagram.Oid = old.Oid;
			diagram.Thumbnail = old.Thumbnail;
			diagram.VerticalRuler = old.VerticalRuler;
			foreach (OldImageItemObject image in old.Children.OfType<OldImageItemObject>())
			{
				DiagramImageObject newImage = new DiagramImageObject(diagram.Session);
				newImage.Oid = image.Oid;
				newImage.Content = image.Content;
				newImage.ImageId = image.ImageId;
				diagram.AddImageObject(newImage);
			}
		}

		/// <summary>
		/// Copies the diagram settings plus graphic size, Dpi and NoteContent, then recovers the
		/// background image. old.Content, the unrewritten text, is parsed as XML and the Id of the
		/// first BackgroundShape element is read. The OldImageObject child whose ShapeId equals
		/// that Id supplies BackgroundImage. For example, &lt;BackgroundShape Id="a1"/&gt; with an
		/// image whose ShapeId is "a1" copies that image's content. OldImageItemObject children are
		/// then converted as in UpdateDiagram.
		/// </summary>
		protected void UpdateGraphic(OldPictureGraphicObject old, DiagramGraphicObject diagram)
		{
			diagram.Content = UpdateDiagramContent(old.Content);
			diagram.NoteContent = old.NoteContent;
			diagram.Description = old.DocumentDescription;
			diagram.GridCellHeight = old.GridCellHeight;
			diagram.GridCellWidth = old.GridCellWidth;
			diagram.HorizontalRuler = old.HorizontalRuler;
			diagram.IsGalleryEnabled = old.IsGalleryEnabled;
			diagram.IsGridEnabled = old.IsGridEnabled;
			diagram.IsSnapGridEnabled = old.IsSnapGridEnabled;
			diagram.IsSnapItemEnabled = old.IsSnapItemEnabled;
			diagram.Name = old.DocumentName;
			diagram.Oid = old.Oid;
			diagram.PageEditeable = old.PageEditeable;
			diagram.Thumbnail = old.Thumbnail;
			diagram.VerticalRuler = old.VerticalRuler;
			diagram.GraphicHeight = old.GraphicHeight;
			diagram.GraphicWidth = old.GraphicWidth;
			diagram.Dpi = old.Dpi;

			string backgroundId = "";
			// Content must be well-formed XML, or Load throws; the first BackgroundShape element
			// must carry an Id attribute, or the indexer returns null and .Value throws.
			using (StringReader reader = new StringReader(old.Content))
			{
				XmlDocument document = new XmlDocument();
				document.Load(reader);
				XmlNodeList backgroundNodes = document.GetElementsByTagName("BackgroundShape");
				if (backgroundNodes.Count > 0)
				{
					backgroundId = backgroundNodes[0].Attributes["Id"].Value.ToString();
				}
			}

			// No BackgroundShape element leaves backgroundId empty and BackgroundImage untouched.
			if (!string.IsNullOrEmpty(backgroundId))
			{
				foreach (OldImageObject image in old.Children.OfType<OldImageObject>())
				{
					if (image.ShapeId == backgroundId)
					{
						diagram.BackgroundImage = image.Content;
						// Only the first image with a matching ShapeId is used.
						break;
					}
				}
			}

			foreach (OldImageItemObject image in old.Children.OfType<OldImageItemObject>())
			{
				DiagramImageObject newImage = new DiagramImageObject(diagram.Session);
				newImage.Oid = image.Oid;
				newImage.Content = image.Content;
				newImage.ImageId = image.ImageId;
				diagram.AddImageObject(newImage);
			}
		}

		/// <summary>
		/// Spreadsheet content is copied unchanged; only diagram-style content goes through
		/// UpdateDiagramContent.
		/// </summary>
		protected void UpdateSpreadsheet(OldSpreadsheetObject old, SpreadsheetObject spread)
		{
			spread.Content = old.Content;
			spread.Description = old.DocumentDescription;
			spread.Name = old.DocumentName;
			spread.Oid = old.Oid;
		}

		/// <summary>
		/// Copies the document fields, including Order, and recreates each page link and page note
		/// in the document's session under its original Oid.
		/// </summary>
		protected void UpdateDocument(OldDocumentObject old, ModuleDocumentObject document)
		{
			document.Content = old.Content;
			document.Description = old.DocumentDescription;
			document.Header = old.Header;
			document.Name = old.DocumentName;
			document.Order = old.Order;
			document.Oid = old.Oid;
			foreach (OldDocumentPageLink item in old.Links)
			{
				DocumentPageLink link = new DocumentPageLink(document.Session);
				link.Caption = item.Caption;
				link.Description = item.Description;
				link.Link = item.Link;
				link.PageNo = item.PageNo;
				link.Oid = item.Oid;
				document.Links.Add(link);
			}
			foreach (OldDocumentPageNote item in old.Notes)
			{
				DocumentPageNote note = new DocumentPageNote(document.Session);
				note.Content = item.Content;
				note.Oid = item.Oid;
				note.PageNo = item.PageNo;
				document.Notes.Add(note);
			}
		}

		/// <summary>
		/// Recreates each gallery shape under its original Oid; the shape content is copied
		/// unchanged, not rewritten.
		/// </summary>
		protected void UpdateGallery(OldGalleryObject old, DiagramGalleryObject gallery)
		{
			gallery.Name = old.Name;
			gallery.Oid = old.Oid;
			foreach (OldGalleryItemObject child in old.Shapes)
			{
				DiagramGalleryItemObject newChild = new DiagramGalleryItemObject(gallery.Session);
				newChild.Caption = child.Caption;
				newChild.Content = child.Content;
				newChild.Oid = child.Oid;
				newChild.Thumbnail = child.Thumbnail;
				gallery.Shapes.Add(newChild);
			}
		}

		/// <summary>
		/// Recreates links, notes and attached document items in the pdf's session under their
		/// original Oids. DocumentId is copied as-is, so each item still refers to the same
		/// document id.
		/// </summary>
		protected void UpdatePdf(OldPdfObject old, PdfObject pdf)
		{
			pdf.Content = old.Content;
			pdf.Description = old.DocumentDescription;
			pdf.Name = old.DocumentName;
			pdf.Oid = old.Oid;
			foreach (OldPdfLink item in old.Links)
			{
				PdfLink link = new PdfLink(pdf.Session);
				link.Caption = item.Caption;
				link.Description = item.Description;
				link.Link = item.Link;
				link.PageNo = item.PageNo;
				link.Oid = item.Oid;
				pdf.Links.Add(link);
			}
			foreach (OldPdfNote item in old.Notes)
			{
				PdfNote note = new PdfNote(pdf.Session);
				note.Content = item.Content;
				note.PageNo = item.PageNo;
				note.Oid = item.Oid;
				pdf.Notes.Add(note);
			}
			foreach (OldPdfDocumentItem document in old.Documents)
			{
				PdfDocumentItem item = new PdfDocumentItem(pdf.Session);
				item.ContentType = document.ContentType;
				item.Description = document.DocumentDescription;
				item.DocumentId = document.DocumentId;
				item.Name = document.DocumentName;
				item.PageNumber = document.PageNumber;
				item.Oid = document.Oid;
				pdf.Documents.Add(item);
			}
		}

		/// <summary>
		/// The new board's label and status lists are cleared first, so whatever entries it starts
		/// with are replaced by the old lists. Labels, statuses and to-do items are created without
		/// a session, while cards, card links and card documents belong to the board's session.
		/// Statuses are appended in the old order, so a StatusIndex copied from a card points at
		/// the same position as before.
		/// </summary>
		protected void UpdateKanban(OldKanbanBoard old, KanbanBoard board)
		{
			board.Description = old.DocumentDescription;
			board.Name = old.DocumentName;
			board.Oid = old.Oid;
			board.LabelCategories.Clear();
			board.StatusCategories.Clear();
			foreach (OldKanbanLabel label in old.LabelCategories)
			{
				KanbanLabel newLabel = new KanbanLabel();
				newLabel.Color = label.Color;
				newLabel.Label = label.Label;
				board.LabelCategories.Add(newLabel);
			}
			foreach (OldKanbanStatus status in old.StatusCategories)
			{
				KanbanStatus newStatus = new KanbanStatus();
				// The old status text lives in Status; the new type names it Name.
				newStatus.Name = status.Status;
				board.StatusCategories.Add(newStatus);
			}
			foreach (OldKanbanCard item in old.Cards)
			{
				KanbanCard card = new KanbanCard(board.Session);
				card.Caption = item.Caption;
				card.Description = item.Description;
				card.Label = item.Label;
				card.Note = item.Note;
				card.Oid = item.Oid;
				card.RowIndex = item.RowIndex;
				card.StatusIndex = item.StatusIndex;
				card.Url = item.Url;
				card.Oid = item.Oid;
				foreach (OldKanbanToDoItem todo in item.ToDoItems)
				{
					KanbanToDoItem newTodo = new KanbanToDoItem();
					newTodo.Caption = todo.Caption;
					newTodo.Checked = todo.Checked;
					card.ToDoItems.Add(newTodo);
				}
				foreach (OldKanbanCardLink link in item.Links)
				{
					KanbanCardLink newLink = new KanbanCardLink(board.Session);
					newLink.Caption = link.Caption;
					newLink.Description = link.Description;
					newLink.Link = link.Link;
					newLink.Oid = link.Oid;
					card.Links.Add(newLink);
				}
				foreach (OldKanbanDocumentItem doc in item.Documents)
				{
					KanbanCardDocumentItem newDocument = new KanbanCardDocumentItem(board.Session);
					newDocument.ContentType = doc.ContentType;
					newDocument.Description = doc.DocumentDescription;
					newDocument.DocumentId = doc.DocumentId;
					newDocument.Name = doc.DocumentName;
					newDocument.Oid = doc.Oid;
					card.Documents.Add(newDocument);
				}
				board.Cards.Add(card);
			}
		}

		/// <summary>
		/// A straight field copy; video content is not transformed.
		/// </summary>
		protected void UpdateVideo(OldVideoObject old, VideoObject video)
		{
			video.Content = old.Content;
			video.Description = old.DocumentDescription;
			video.Name = old.DocumentName;
			video.Oid = old.Oid;
		}

		/// <summary>
		/// Reads every OldSearchItem from the old session and creates a SearchItemObject for it in
		/// the target session. Unlike the converters above, the Oid is not copied, so the items get
		/// new ids. Whether Save writes at once or waits for a commit depends on the kind of
		/// session passed in as target.
		/// </summary>
		protected void UpdateSearchItems(Session old, Session target)
		{
			foreach (OldSearchItem item in new XPCollection<OldSearchItem>(old))
			{
				SearchItemObject newItem = new SearchItemObject(target)
				{
					Category = item.Category,
					SearchName = item.SearchName,
					SearchString = item.SearchString,
				};
				newItem.Save();
			}
		}
	}
}
