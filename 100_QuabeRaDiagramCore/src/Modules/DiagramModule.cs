/*
 * Hosts a diagram editor as a document module. A WPF diagram control taken from the diagram view
 * model is placed inside a WinForms panel, under a ribbon whose buttons and galleries are wired to
 * diagram commands. Most setup runs once the view model is attached: the ribbon controls are
 * created, the module subscribes to object-deletion events, each colour button gets its own popup,
 * every command is bound through one CommandManager, and the theme, style and effect galleries are
 * filled. A read-only view model hides saving, deleting and the Insert page. When the deleted
 * object is the one this diagram shows, the module returns, and it unsubscribes while being
 * disposed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using QuabeRa.Commands;
using QuabeRa.Commands.Controls;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Core.Builder;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Modules
{

	/// <summary>
	/// Base class for diagram modules.
	/// </summary>
	public class DiagramModule : DocumentModuleBase, IRibbonControl, IDiagramModule, IEventListener<DeleteObjectEvent>
	{
		#region Fields

		/// <summary>
		/// Null until InitializeCommands runs during OnViewModelAttached; it then holds every
		/// command bound to a ribbon control, each built with the same view model.
		/// </summary>
		private CommandManager commandManager;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes new diagram module with default diagram view model.
		/// </summary>
		public DiagramModule() : this(TypeRepository.GetItem<IDiagramViewModel>()) { }

		/// <summary>
		/// Initializes new diagram module which diagram is represented by the specified <paramref name="viewModel"/>.
		/// </summary>
		/// <param name="viewModel"></param>
		public DiagramModule(IDiagramViewModel viewModel) : base(viewModel)
		{

		}

		/// <summary>
		/// Typed view of the base ViewModel. The cast relies on the view model passed through the
		/// constructor, which only accepts IDiagramViewModel, and would throw InvalidCastException
		/// if ViewModel held any other type.
		/// </summary>
		private IDiagramViewModel DiagramViewModel
		{
			get { return (IDiagramViewModel)ViewModel; }
		}

		#endregion
		///<inheritdoc/>
		protected override void OnViewModelAttached()
		{
			// Must run first: every ribbon item, gallery and pnlDiagram used by the following
			// steps is created here, so any step moved above it would meet null fields.
			InitializeComponent();
			// The matching UnregisterListener call is in OnDisposing, so the subscription lasts
			// from attach until disposal.
			EventPublisher.RegisterListener(this);

			// The WPF control comes from the view model; the module only hosts it.
			AddDiagramControl(DiagramViewModel.DiagramControl);
			// Has to precede InitializeCommands, because several Bind calls take the
			// DropDownControl of colour buttons and would otherwise get the single shared
			// popupColor set in the designer, or nothing for iStrokeColor.
			InitializeColorPopup();
			InitializeCommands(DiagramViewModel);
			// One builder serves both galleries and the five effect drop-downs below; it supplies
			// the list of style names and turns each resolved Style into a gallery item.
			StyleGalleryBuilder builder = new StyleGalleryBuilder();
			InitializeThemes(builder);
			InitializeStyles(builder);
			builder.InitializeShadow(gddShadows);
			builder.InitializeGlow(gddGlow);
			builder.InitializeSoftEdge(gddEdges);
			builder.InitializeStrokeWeight(gddStrokeWeight);
			builder.InitializeStrokeCap(gddStrokeCap);
			// The Style page starts hidden. ToggleShapeStylePage flips it, and
			// ShowShapeStylePageCommand is bound to the same page.
			pageShapeStyle.Visible = false;
			// Read-only is applied after binding, so the Save and Delete commands stay bound and
			// are only hidden from the user; IsGalleryEnabled is switched off on the view model
			// itself.
			if (DiagramViewModel.ReadOnly)
			{
				iSave.Visibility = BarItemVisibility.Never;
				iDelete.Visibility = BarItemVisibility.Never;
				pageInsert.Visible = false;
				DiagramViewModel.IsGalleryEnabled = false;
			}
			// Base handling runs last, after the ribbon and the diagram host are complete.
			base.OnViewModelAttached();
		}



		/// <summary>
		/// Gives each colour button its own ColorPopupControlContainer in place of the one
		/// popupColor the designer shares among them. This lets the background, grid, stroke and
		/// fill colour commands each be bound to a distinct popup.
		/// </summary>
		private void InitializeColorPopup()
		{
			iBackgroundColor.DropDownControl = new ColorPopupControlContainer();
			iGridColor.DropDownControl = new ColorPopupControlContainer();
			iStrokeColor.DropDownControl = new ColorPopupControlContainer();
			iShapeFillColorSub.DropDownControl = new ColorPopupControlContainer();
		}

		/// <summary>
		/// Fills the first group of the Themes gallery, which is the "Main" group made in
		/// InitializeComponent, with one item per name in the order GetStyleItems returns. The name
		/// is suffixed here and again in GetResourceStyle. For a name N the style service is
		/// therefore asked for "NStyleStyle", while InitializeStyles asks for "NStyle".
		/// </summary>
		private void InitializeThemes(StyleGalleryBuilder builder)
		{
			foreach (string item in builder.GetStyleItems())
			{
				Style style = GetResourceStyle(item + "Style");
				GalleryItem galleryItem = builder.GetGalleryItem(style, item);
				rgbiThemes.Gallery.Groups[0].Items.Add(galleryItem);
			}
		}

		/// <summary>
		/// Works like InitializeThemes, but with a single suffix and with the names in reverse. If
		/// GetStyleItems returns [A, B, C], the Styles gallery receives C, B, A. Reverse changes
		/// the returned list in place.
		/// </summary>
		private void InitializeStyles(StyleGalleryBuilder builder)
		{
			List<string> keys = builder.GetStyleItems();
			keys.Reverse();
			foreach (string item in keys)
			{
				Style style = GetResourceStyle(item);
				GalleryItem galleryItem = builder.GetGalleryItem(style, item);
				rgbiStyles.Gallery.Groups[0].Items.Add(galleryItem);
			}
		}


		/// <summary>
		/// Every lookup goes through the IStyleService returned by GetService and appends "Style"
		/// to the name given.
		/// </summary>
		private Style GetResourceStyle(string stylename)
		{
			return GetService<IStyleService>().GetStyle(stylename + "Style");
		}
		/// <summary>
		/// Adds diagram to the diagram container.
		/// </summary>
		/// <param name="element">An <see cref="UIElement"/> that contains diagram.</param>
		public void AddDiagramControl(UIElement element)
		{
			// ElementHost is the WinForms control that carries a WPF UIElement; docking it to Fill
			// makes the diagram take the whole panel below the ribbon. Each call adds another host
			// to pnlDiagram rather than replacing the previous one.
			ElementHost host = new ElementHost();
			host.Child = element;
			host.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlDiagram.Controls.Add(host);
		}

		private void InitializeCommands(IDiagramViewModel viewModel)
		{
			// Created again on each attach. Every command below receives the same view model and
			// is registered here against one ribbon item, gallery or popup.
			commandManager = new CommandManager(viewModel);
			//HomePage Commands
			commandManager.Bind(new PrintDiagramCommand(viewModel), iPrint);
			commandManager.Bind(new SaveDiagramAsSubCommand(viewModel), iSaveAsSub);
			commandManager.Bind(new SaveDiagramCommand(viewModel), iSave);
			commandManager.Bind(new DeleteDiagramCommand(viewModel), iDelete);
			commandManager.Bind(new CloseDiagramCommand(viewModel), iClose);
			commandManager.Bind(new PasteDiagramCommand(viewModel), iPaste);
			commandManager.Bind(new CopyDiagramCommand(viewModel), iCopy);
			commandManager.Bind(new CutDiagramCommand(viewModel), iCut);
			commandManager.Bind(new UndoDiagramCommand(viewModel), iUndo);
			commandManager.Bind(new RedoDiagramCommand(viewModel), iRedo);
			commandManager.Bind(new PanCommand(viewModel), iPanTool);
			commandManager.Bind(new SelectToolCommand(viewModel), iSelect);
			commandManager.Bind(new ZoomSubCommand(viewModel), iZoomSub);
			commandManager.Bind(new ZoomInCommand(viewModel), iZoomIn);
			commandManager.Bind(new ZoomOutCommand(viewModel), iZoomOut);
			commandManager.Bind(new EnableImageToolCommand(viewModel), iImageTool);
			commandManager.Bind(new EnableTextToolCommand(viewModel), iTextTool);
			commandManager.Bind(new AlignSubItemCommand(viewModel), iAlignSub);
			commandManager.Bind(new AlignLeftCommand(viewModel), iAlignLeft);
			commandManager.Bind(new AlignCenterCommand(viewModel), iAlignCenter);
			commandManager.Bind(new AlignRightCommand(viewModel), iAlignRight);
			commandManager.Bind(new AlignTopCommand(viewModel), iAlignTop);
			commandManager.Bind(new AlignMiddleCommand(viewModel), iAlignMiddle);
			commandManager.Bind(new AlignBottomCommand(viewModel), iAlignBottom);
			commandManager.Bind(new RotateSubCommand(viewModel), iRotateSub);
			commandManager.Bind(new RotateCounterCommand(viewModel), iRotateCounterClockwise);
			commandManager.Bind(new RotateClockwiseCommand(viewModel), iRotateClockwise);
			commandManager.Bind(new NudgeSubCommand(viewModel), iNudgeSub);
			commandManager.Bind(new NudgeDownCommand(viewModel), iNudgeDown);
			commandManager.Bind(new NudgeLeftCommand(viewModel), iNudgeLeft);
			commandManager.Bind(new NudgeRightCommand(viewModel), iNudgeRight);
			commandManager.Bind(new NudgeUpCommand(viewModel), iNudgeUp);
			commandManager.Bind(new BringToFrontSubCommand(viewModel), iBringToFrontSub);
			commandManager.Bind(new BringForwardCommand(viewModel), iBringForward);
			commandManager.Bind(new BringToFrontCommand(viewModel), iBringToFront);
			commandManager.Bind(new SendToBackSubCommand(viewModel), iSendToBackSub);
			commandManager.Bind(new SendBackwardsCommand(viewModel), iSendBackward);
			commandManager.Bind(new SendToBackCommand(viewModel), iSendToBack);
			commandManager.Bind(new GroupSubCommand(viewModel), iGroupSub);
			commandManager.Bind(new GroupCommand(viewModel), iGroup);
			commandManager.Bind(new UngroupCommand(viewModel), iUngroup);
			commandManager.Bind(new PencilToolCommand(viewModel), iPencil);
			commandManager.Bind(new PathToolCommand(viewModel), iPath);
			commandManager.Bind(new ConnectorToolCommand(viewModel), iConnection);
			// A second SelectToolCommand instance, so the Select item in the Insert page's Tools
			// group is bound like the one on the Home page.
			commandManager.Bind(new SelectToolCommand(viewModel), iSelectTool);

			//File menu
			commandManager.Bind(new DiagramScreenShotEnableCommand(viewModel), iScreenShotStart);
			commandManager.Bind(new DiagramStopScreenShotCommand(viewModel), iScreenShotClose);
			//Style commands
			commandManager.Bind(new ShapeFillColorCommand(viewModel), iShapeFillColorSub.DropDownControl);
			commandManager.Bind(new ShapeFillColorCommand(viewModel), iShapeFillColorSub);

			commandManager.Bind(new ShowShapeShadowListCommand(viewModel), iShadowSub);
			// The button carries the command that shows the list, and the gallery drop-down,
			// filled by the builder in OnViewModelAttached, carries a separate command.
			commandManager.Bind(new ShapeDropShadowCommand(viewModel), gddShadows);

			commandManager.Bind(new ShowShapeGlowListCommand(viewModel), iGlowSub);
			commandManager.Bind(new ShapeDropShadowCommand(viewModel), gddGlow);

			commandManager.Bind(new ShowBorderListCommand(viewModel), iBorder);
			commandManager.Bind(new ShapeStrokeWeightCommand(viewModel), gddStrokeWeight);
			commandManager.Bind(new ShapeStrokeTypeCommand(viewModel), gddStrokeCap);
			commandManager.Bind(new ShowShapeStylePageCommand(viewModel), pageShapeStyle);
			// rgbiStyles, filled by InitializeStyles, is bound here; rgbiThemes gets no command in
			// this method.
			commandManager.Bind(new ShapeStyleChangeCommand(viewModel), rgbiStyles);

			commandManager.Bind(new ShapeBlurEffectCommand(viewModel), gddEdges);
			commandManager.Bind(new ShowEdgeCommand(viewModel), iEdgesSub);

			//View commands
			commandManager.Bind(new ChangeHorizontalRulersCommand(viewModel), iHRulers);
			commandManager.Bind(new ChangeVerticalRulersCommand(viewModel), iVRulers);
			commandManager.Bind(new ShowGridCommand(viewModel), iGrid);
			commandManager.Bind(new SetGridCellHeightCommand(viewModel), iCellHeight);
			commandManager.Bind(new SetGridCellWidthCommand(viewModel), iCellWidth);
			// Background and grid colours follow the same two-part pattern: a Sub command on the
			// drop-down button and a colour command on the popup created by InitializeColorPopup.
			commandManager.Bind(new PageBackgroundColorSubCommand(viewModel), iBackgroundColor);
			commandManager.Bind(new PageBackgroundColorCommand(viewModel), iBackgroundColor.DropDownControl);
			commandManager.Bind(new GridLineColorSubCommand(viewModel),iGridColor);
			commandManager.Bind(new GridLineColorCommand(viewModel), iGridColor.DropDownControl);
			commandManager.Bind(new SnapToGridCommand(viewModel), iSnapGrid);
			commandManager.Bind(new SnapToItemsCommand(viewModel), iSnapItems);

			// For stroke colour only the popup is bound, not the iStrokeColor button itself.
			commandManager.Bind(new StrokeColorCommand(viewModel), iStrokeColor.DropDownControl);

			//Shape gallery commands
			commandManager.Bind(new ShowShapeToolboxCommand(viewModel), iShapeGallery);
			commandManager.Bind(new CustomizeShapeToolboxCommand(viewModel), iShapeGalleryCustomization);
		}
		/// <summary>
		/// Switches off or displays shape style page of the ribbon.
		/// </summary>
		public void ToggleShapeStylePage()
		{
			// Flips the current visibility, so the first call shows the page that
			// OnViewModelAttached hid and the next call hides it again.
			pageShapeStyle.Visible = !pageShapeStyle.Visible;
		}
	
		private void iClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Close comes from the base class. iClose also has CloseDiagramCommand bound in
			// InitializeCommands.
			Close();
		}

		///<inheritdoc/>
		public RibbonControl Ribbon
		{
			get
			{
				// Exposes the ribbon for IRibbonControl. Its pages carry MergeOrder 1 to 5 (File,
				// Home, Insert, View, Style), which decides their placement when a host merges
				// this ribbon.
				return ribbon;
			}
		}

		private void iSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Wired in InitializeComponent; Save comes from the base class. iSave also carries
			// SaveDiagramCommand.
			Save();
		}

		private void iSaveAsClipboard_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Copies the rendered diagram image from the view model to the Windows clipboard. No
			// command is bound to iSaveAsClipboard, so this handler wired in InitializeComponent
			// is its only action.
			System.Windows.Forms.Clipboard.SetImage(DiagramViewModel.GetDiagramImage());
		}

		protected override void OnDisposing()
		{
			// Ends the subscription made in OnViewModelAttached before the base class disposes.
			EventPublisher.UnregisterListener(this);
			base.OnDisposing();
		}

		void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
		{
			// Runs for every DeleteObjectEvent published. Only an event whose object equals this
			// diagram's ViewModelObject under == makes the module Return; all others are ignored.
			if (message.Object == DiagramViewModel.ViewModelObject)
			{
				Return();
			}
		}

		#region Designer

		/// <summary>
		/// Owns the parts created with it in InitializeComponent (the gallery drop-downs,
		/// popupColor and popupMenu1) and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The ribbon returned by the Ribbon property; the gallery drop-downs, popupColor and
		/// popupMenu1 all have it set as their Ribbon.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage pageHome;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup clipboardGroup;
		private DevExpress.XtraBars.BarButtonItem iPaste;
		private DevExpress.XtraBars.BarButtonItem iCopy;
		private DevExpress.XtraBars.BarButtonItem iCut;
		private DevExpress.XtraBars.BarButtonItem iUndo;
		private DevExpress.XtraBars.BarButtonItem iPanTool;
		private DevExpress.XtraBars.BarButtonItem iZoomIn;
		private DevExpress.XtraBars.BarSubItem iZoomSub;
		private DevExpress.XtraBars.BarButtonItem iZoomOut;
		private DevExpress.XtraBars.BarEditItem iLabelFont;
		private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
		private DevExpress.XtraBars.BarEditItem iLabelFontSize;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraBars.BarCheckItem iLabelBold;
		private DevExpress.XtraBars.BarCheckItem iLabelUnderline;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolGroup;
		private DevExpress.XtraBars.BarCheckItem iLabelItalic;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignLeft;
		private DevExpress.XtraBars.BarEditItem iLabelColor;
		private DevExpress.XtraBars.BarButtonGroup bgFontStyle;
		private DevExpress.XtraBars.BarSubItem iLabelAlignment;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignCenter;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignRight;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignTopLeft;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignTopCenter;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignTopRight;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignBottomLeft;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignBottomCenter;
		private DevExpress.XtraBars.BarCheckItem iLabelAlignBottomRight;
		private DevExpress.XtraBars.BarSubItem iAlignSub;
		private DevExpress.XtraBars.BarButtonItem iAlignLeft;
		private DevExpress.XtraBars.BarButtonItem iAlignCenter;
		private DevExpress.XtraBars.BarButtonItem iAlignRight;
		private DevExpress.XtraBars.BarButtonItem iAlignTop;
		private DevExpress.XtraBars.BarButtonItem iAlignMiddle;
		private DevExpress.XtraBars.BarButtonItem iAlignBottom;
		private DevExpress.XtraBars.BarButtonItem iSendBackward;
		private DevExpress.XtraBars.BarSubItem iSendToBackSub;
		private DevExpress.XtraBars.BarSubItem iBringToFrontSub;
		private DevExpress.XtraBars.BarSubItem iGroupSub;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup arrangeGroup;
		private DevExpress.XtraBars.BarButtonItem iSpaceAcross;
		private DevExpress.XtraBars.BarButtonItem iSpaceDown;
		private DevExpress.XtraBars.BarButtonItem iSameSize;
		private DevExpress.XtraBars.BarButtonItem iSameHeight;
		private DevExpress.XtraBars.BarButtonItem iSameWidth;
		private DevExpress.XtraBars.BarSubItem iRotateSub;
		private DevExpress.XtraBars.BarButtonItem iRotateClockwise;
		private DevExpress.XtraBars.BarButtonItem iRotateCounterClockwise;
		private DevExpress.XtraBars.BarButtonItem iBringForward;
		private DevExpress.XtraBars.BarButtonItem iBringToFront;
		private DevExpress.XtraBars.BarButtonItem iSendToBack;
		private DevExpress.XtraBars.BarButtonItem iGroup;
		private DevExpress.XtraBars.BarButtonItem iUngroup;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		/// <summary>
		/// Panel docked under the ribbon. AddDiagramControl puts the ElementHost here, and it also
		/// contains popupColor.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl pnlDiagram;
		private DevExpress.XtraBars.BarButtonItem iOrthoLink;
		private DevExpress.XtraBars.BarButtonItem iBezierLink;
		private DevExpress.XtraBars.BarButtonItem iLineLink;
		private DevExpress.XtraBars.BarButtonItem iPolyLink;
		private DevExpress.XtraBars.BarButtonItem iArcLink;
		private DevExpress.XtraBars.BarButtonItem iEllipseShape;
		private DevExpress.XtraBars.BarButtonItem iRectangleShape;
		private DevExpress.XtraBars.BarButtonItem iPolygonShape;
		private DevExpress.XtraBars.BarButtonItem iRectangleRoundShape;
		private DevExpress.XtraBars.BarButtonItem iLineShape;
		private DevExpress.XtraBars.BarButtonItem iPolyShape;
		private DevExpress.XtraBars.BarButtonItem iBezierShape;
		private DevExpress.XtraBars.BarButtonItem iOrthoShape;
		private DevExpress.XtraBars.BarButtonItem iArcShape;
		private DevExpress.XtraBars.Ribbon.RibbonPage pageInsert;
		/// <summary>
		/// Themes gallery filled by InitializeThemes; the page group that holds it, pageTheme, is
		/// set invisible in InitializeComponent.
		/// </summary>
		private DevExpress.XtraBars.RibbonGalleryBarItem rgbiThemes;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageTheme;
		/// <summary>
		/// Styles gallery filled by InitializeStyles. Both galleries add to Groups[0], which exists
		/// only because InitializeComponent adds a "Main" group to each.
		/// </summary>
		private DevExpress.XtraBars.RibbonGalleryBarItem rgbiStyles;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddThemes;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStyles;
		private DevExpress.XtraBars.BarEditItem iHRulers;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraBars.BarEditItem iVRulers;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private DevExpress.XtraBars.Ribbon.RibbonPage pageView;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupShow;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private DevExpress.XtraBars.BarButtonItem iPage;
		private DevExpress.XtraBars.BarSubItem iMeasurementSub;
		private DevExpress.XtraBars.BarButtonItem iShadowSub;
		private DevExpress.XtraBars.BarButtonItem iGlowSub;
		private DevExpress.XtraBars.Ribbon.RibbonPage pageShapeStyle;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddShadows;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddGlow;
		private DevExpress.XtraBars.BarButtonItem iShapeFillColorSub;
		private DevExpress.XtraBars.BarButtonItem iEdgesSub;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddEdges;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStrokeWeight;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStrokeCap;
		private DevExpress.XtraBars.BarButtonItem iBorder;
		private DevExpress.XtraBars.BarButtonItem iStrokeCap;
		/// <summary>
		/// Popup that the designer shares among the background, grid and fill colour buttons, until
		/// InitializeColorPopup gives each button its own container.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer popupColor;
		private DevExpress.XtraBars.BarButtonItem iSelect;
		private DevExpress.XtraBars.BarButtonItem iImageTool;
		private DevExpress.XtraBars.BarButtonItem iTextTool;
		private DevExpress.XtraBars.BarButtonItem iRichTextTool;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
		private DevExpress.XtraBars.BarButtonItem iPath;
		private DevExpress.XtraBars.BarButtonItem iPencil;
		private DevExpress.XtraBars.BarButtonItem iConnection;
		private DevExpress.XtraBars.BarButtonItem iSelectTool;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
		private DevExpress.XtraBars.BarButtonItem iGridColor;
		private DevExpress.XtraBars.BarEditItem iCellWidth;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellWidth;
		private DevExpress.XtraBars.BarEditItem iCellHeight;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellHeight;
		private DevExpress.XtraBars.BarButtonItem iBackgroundColor;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraBars.BarButtonItem iShapeGalleryCustomization;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchHorizontalRuler;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchVerticalRuler;
		private DevExpress.XtraBars.BarEditItem iGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchGrid;
		private DevExpress.XtraBars.BarEditItem iShapeGallery;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchGallery;
		private DevExpress.XtraBars.BarEditItem iSnapItems;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchSnapItems;
		private DevExpress.XtraBars.BarEditItem iSnapGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit switchSnapGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinSnapValue;
		private DevExpress.XtraBars.BarButtonItem iStrokeColor;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem iNudgeUp;
		private DevExpress.XtraBars.BarButtonItem iNudgeDown;
		private DevExpress.XtraBars.BarButtonItem iNudgeRight;
		private DevExpress.XtraBars.BarButtonItem iNudgeLeft;
		private DevExpress.XtraBars.BarSubItem iNudgeSub;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup positionGroup;
		private DevExpress.XtraBars.BarEditItem iFooter;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryFooterLink;
		private DevExpress.XtraBars.BarButtonItem iHelp;
		private DevExpress.XtraBars.BarButtonItem iRedo;
		private DevExpress.XtraBars.Ribbon.RibbonPage pageFile;
		private DevExpress.XtraBars.BarButtonItem iSave;
		private DevExpress.XtraBars.BarButtonItem iSaveAsPicture;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraBars.BarButtonItem iDelete;
		private DevExpress.XtraBars.BarButtonItem iPrint;
		private DevExpress.XtraBars.BarButtonItem iClose;
		private DevExpress.XtraBars.BarSubItem iSaveAsSub;
		private DevExpress.XtraBars.BarButtonItem iSaveAsClipboard;
		private DevExpress.XtraBars.BarButtonItem iScreenShotStart;
		private DevExpress.XtraBars.BarButtonItem iScreenShotClose;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

		/// <summary>
		/// The component container is disposed only on explicit disposal, when disposing is true;
		/// the event unsubscription happens separately in OnDisposing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the whole ribbon with its pages, groups, galleries and editors, plus pnlDiagram,
		/// and wires the Save, Close and Clipboard click handlers. It is called from
		/// OnViewModelAttached, so these controls exist only once that method has run.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup11 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup13 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup14 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup15 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup16 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup17 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			iPaste = new DevExpress.XtraBars.BarButtonItem();
			iCopy = new DevExpress.XtraBars.BarButtonItem();
			iCut = new DevExpress.XtraBars.BarButtonItem();
			iUndo = new DevExpress.XtraBars.BarButtonItem();
			iPanTool = new DevExpress.XtraBars.BarButtonItem();
			iZoomIn = new DevExpress.XtraBars.BarButtonItem();
			iZoomSub = new DevExpress.XtraBars.BarSubItem();
			iZoomOut = new DevExpress.XtraBars.BarButtonItem();
			iLabelFont = new DevExpress.XtraBars.BarEditItem();
			repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
			iLabelFontSize = new DevExpress.XtraBars.BarEditItem();
			repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			iLabelBold = new DevExpress.XtraBars.BarCheckItem();
			iLabelUnderline = new DevExpress.XtraBars.BarCheckItem();
			iLabelItalic = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignLeft = new DevExpress.XtraBars.BarCheckItem();
			iLabelColor = new DevExpress.XtraBars.BarEditItem();
			bgFontStyle = new DevExpress.XtraBars.BarButtonGroup();
			iLabelAlignment = new DevExpress.XtraBars.BarSubItem();
			iLabelAlignCenter = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignRight = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignTopLeft = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignTopCenter = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignTopRight = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignBottomLeft = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignBottomCenter = new DevExpress.XtraBars.BarCheckItem();
			iLabelAlignBottomRight = new DevExpress.XtraBars.BarCheckItem();
			iAlignSub = new DevExpress.XtraBars.BarSubItem();
			iAlignLeft = new DevExpress.XtraBars.BarButtonItem();
			iAlignCenter = new DevExpress.XtraBars.BarButtonItem();
			iAlignRight = new DevExpress.XtraBars.BarButtonItem();
			iAlignTop = new DevExpress.XtraBars.BarButtonItem();
			iAlignMiddle = new DevExpress.XtraBars.BarButtonItem();
			iAlignBottom = new DevExpress.XtraBars.BarButtonItem();
			iSendBackward = new DevExpress.XtraBars.BarButtonItem();
			iSendToBackSub = new DevExpress.XtraBars.BarSubItem();
			iSendToBack = new DevExpress.XtraBars.BarButtonItem();
			iBringToFrontSub = new DevExpress.XtraBars.BarSubItem();
			iBringForward = new DevExpress.XtraBars.BarButtonItem();
			iBringToFront = new DevExpress.XtraBars.BarButtonItem();
			iGroupSub = new DevExpress.XtraBars.BarSubItem();
			iGroup = new DevExpress.XtraBars.BarButtonItem();
			iUngroup = new DevExpress.XtraBars.BarButtonItem();
			iSpaceAcross = new DevExpress.XtraBars.BarButtonItem();
			iSpaceDown = new DevExpress.XtraBars.BarButtonItem();
			iSameSize = new DevExpress.XtraBars.BarButtonItem();
			iSameHeight = new DevExpress.XtraBars.BarButtonItem();
			iSameWidth = new DevExpress.XtraBars.BarButtonItem();
			iRotateClockwise = new DevExpress.XtraBars.BarButtonItem();
			iRotateSub = new DevExpress.XtraBars.BarSubItem();
			iRotateCounterClockwise = new DevExpress.XtraBars.BarButtonItem();
			iOrthoLink = new DevExpress.XtraBars.BarButtonItem();
			iBezierLink = new DevExpress.XtraBars.BarButtonItem();
			iLineLink = new DevExpress.XtraBars.BarButtonItem();
			iPolyLink = new DevExpress.XtraBars.BarButtonItem();
			iArcLink = new DevExpress.XtraBars.BarButtonItem();
			iEllipseShape = new DevExpress.XtraBars.BarButtonItem();
			iRectangleShape = new DevExpress.XtraBars.BarButtonItem();
			iPolygonShape = new DevExpress.XtraBars.BarButtonItem();
			iRectangleRoundShape = new DevExpress.XtraBars.BarButtonItem();
			iLineShape = new DevExpress.XtraBars.BarButtonItem();
			iPolyShape = new DevExpress.XtraBars.BarButtonItem();
			iBezierShape = new DevExpress.XtraBars.BarButtonItem();
			iOrthoShape = new DevExpress.XtraBars.BarButtonItem();
			iArcShape = new DevExpress.XtraBars.BarButtonItem();
			rgbiThemes = new DevExpress.XtraBars.RibbonGalleryBarItem();
			rgbiStyles = new DevExpress.XtraBars.RibbonGalleryBarItem();
			iHRulers = new DevExpress.XtraBars.BarEditItem();
			switchHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iVRulers = new DevExpress.XtraBars.BarEditItem();
			switchVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iPage = new DevExpress.XtraBars.BarButtonItem();
			iMeasurementSub = new DevExpress.XtraBars.BarSubItem();
			iShadowSub = new DevExpress.XtraBars.BarButtonItem();
			gddShadows = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			iGlowSub = new DevExpress.XtraBars.BarButtonItem();
			gddGlow = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			iShapeFillColorSub = new DevExpress.XtraBars.BarButtonItem();
			popupColor = new DevExpress.XtraBars.PopupControlContainer(components);
			iEdgesSub = new DevExpress.XtraBars.BarButtonItem();
			gddEdges = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			iBorder = new DevExpress.XtraBars.BarButtonItem();
			gddStrokeWeight = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			iStrokeCap = new DevExpress.XtraBars.BarButtonItem();
			gddStrokeCap = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			iStrokeColor = new DevExpress.XtraBars.BarButtonItem();
			iSelect = new DevExpress.XtraBars.BarButtonItem();
			iImageTool = new DevExpress.XtraBars.BarButtonItem();
			iTextTool = new DevExpress.XtraBars.BarButtonItem();
			iRichTextTool = new DevExpress.XtraBars.BarButtonItem();
			iPath = new DevExpress.XtraBars.BarButtonItem();
			iPencil = new DevExpress.XtraBars.BarButtonItem();
			iConnection = new DevExpress.XtraBars.BarButtonItem();
			iSelectTool = new DevExpress.XtraBars.BarButtonItem();
			iGridColor = new DevExpress.XtraBars.BarButtonItem();
			iCellWidth = new DevExpress.XtraBars.BarEditItem();
			spinCellWidth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			iCellHeight = new DevExpress.XtraBars.BarEditItem();
			spinCellHeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			iBackgroundColor = new DevExpress.XtraBars.BarButtonItem();
			iShapeGalleryCustomization = new DevExpress.XtraBars.BarButtonItem();
			iGrid = new DevExpress.XtraBars.BarEditItem();
			switchGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iShapeGallery = new DevExpress.XtraBars.BarEditItem();
			switchGallery = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iSnapItems = new DevExpress.XtraBars.BarEditItem();
			switchSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iSnapGrid = new DevExpress.XtraBars.BarEditItem();
			switchSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			iNudgeUp = new DevExpress.XtraBars.BarButtonItem();
			iNudgeDown = new DevExpress.XtraBars.BarButtonItem();
			iNudgeRight = new DevExpress.XtraBars.BarButtonItem();
			iNudgeLeft = new DevExpress.XtraBars.BarButtonItem();
			iNudgeSub = new DevExpress.XtraBars.BarSubItem();
			iFooter = new DevExpress.XtraBars.BarEditItem();
			repositoryFooterLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			iHelp = new DevExpress.XtraBars.BarButtonItem();
			iRedo = new DevExpress.XtraBars.BarButtonItem();
			iSave = new DevExpress.XtraBars.BarButtonItem();
			iSaveAsPicture = new DevExpress.XtraBars.BarButtonItem();
			iDelete = new DevExpress.XtraBars.BarButtonItem();
			iPrint = new DevExpress.XtraBars.BarButtonItem();
			iClose = new DevExpress.XtraBars.BarButtonItem();
			iSaveAsSub = new DevExpress.XtraBars.BarSubItem();
			iSaveAsClipboard = new DevExpress.XtraBars.BarButtonItem();
			pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			pageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
			clipboardGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			toolGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			positionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			arrangeGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			pageTheme = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			pageInsert = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			groupShow = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			pageShapeStyle = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			spinSnapValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			pnlDiagram = new DevExpress.XtraEditors.PanelControl();
			gddThemes = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			gddStyles = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
			ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			iScreenShotStart = new DevExpress.XtraBars.BarButtonItem();
			iScreenShotClose = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(repositoryItemColorEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemFontEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchHorizontalRuler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchVerticalRuler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddShadows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddGlow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddEdges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddStrokeWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddStrokeCap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinCellWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinCellHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchGallery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchSnapItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(switchSnapGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryFooterLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemColorEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinSnapValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pnlDiagram)).BeginInit();
			pnlDiagram.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gddThemes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gddStyles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
			SuspendLayout();
			// 
			// repositoryItemColorEdit1
			// 
			repositoryItemColorEdit1.AutoHeight = false;
			repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
			// 
			// ribbon
			// 
			ribbon.ApplicationButtonText = "File";
			ribbon.AutoSizeItems = true;
			ribbon.ExpandCollapseItem.Id = 0;
			ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			ribbon.ExpandCollapseItem,
			iPaste,
			iCopy,
			iCut,
			iUndo,
			iPanTool,
			iZoomIn,
			iZoomSub,
			iZoomOut,
			iLabelFont,
			iLabelFontSize,
			iLabelBold,
			iLabelUnderline,
			iLabelItalic,
			iLabelAlignLeft,
			iLabelColor,
			bgFontStyle,
			iLabelAlignment,
			iLabelAlignCenter,
			iLabelAlignRight,
			iLabelAlignTopLeft,
			iLabelAlignTopCenter,
			iLabelAlignTopRight,
			iLabelAlignBottomLeft,
			iLabelAlignBottomCenter,
			iLabelAlignBottomRight,
			iAlignSub,
			iSendBackward,
			iSendToBackSub,
			iBringToFrontSub,
			iGroupSub,
			iAlignLeft,
			iAlignCenter,
			iAlignRight,
			iAlignTop,
			iAlignMiddle,
			iAlignBottom,
			iSpaceAcross,
			iSpaceDown,
			iSameSize,
			iSameHeight,
			iSameWidth,
			iRotateClockwise,
			iRotateSub,
			iRotateCounterClockwise,
			iBringForward,
			iBringToFront,
			iSendToBack,
			iGroup,
			iUngroup,
			iOrthoLink,
			iBezierLink,
			iLineLink,
			iPolyLink,
			iArcLink,
			iEllipseShape,
			iRectangleShape,
			iPolygonShape,
			iRectangleRoundShape,
			iLineShape,
			iPolyShape,
			iBezierShape,
			iOrthoShape,
			iArcShape,
			rgbiThemes,
			rgbiStyles,
			iHRulers,
			iVRulers,
			iPage,
			iMeasurementSub,
			iShadowSub,
			iGlowSub,
			iShapeFillColorSub,
			iEdgesSub,
			iBorder,
			iStrokeCap,
			iSelect,
			iImageTool,
			iTextTool,
			iRichTextTool,
			iPath,
			iPencil,
			iConnection,
			iSelectTool,
			iGridColor,
			iCellWidth,
			iCellHeight,
			iBackgroundColor,
			iShapeGalleryCustomization,
			iGrid,
			iShapeGallery,
			iSnapItems,
			iSnapGrid,
			iStrokeColor,
			iNudgeUp,
			iNudgeDown,
			iNudgeRight,
			iNudgeLeft,
			iNudgeSub,
			iFooter,
			iHelp,
			iRedo,
			iSave,
			iSaveAsPicture,
			iDelete,
			iPrint,
			iClose,
			iSaveAsSub,
			iSaveAsClipboard,
			iScreenShotStart,
			iScreenShotClose});
			ribbon.Location = new System.Drawing.Point(0, 0);
			ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			ribbon.MaxItemId = 23;
			ribbon.Name = "ribbon";
			ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			pageFile,
			pageHome,
			pageInsert,
			pageView,
			pageShapeStyle});
			ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			repositoryItemFontEdit1,
			repositoryItemComboBox1,
			repositoryItemCheckEdit1,
			repositoryItemCheckEdit2,
			repositoryItemCheckEdit3,
			repositoryItemCheckEdit4,
			repositoryItemCheckEdit5,
			repositoryItemColorEdit2,
			spinCellWidth,
			spinCellHeight,
			switchVerticalRuler,
			switchHorizontalRuler,
			switchGrid,
			switchGallery,
			switchSnapItems,
			switchSnapGrid,
			spinSnapValue,
			repositoryFooterLink});
			ribbon.ShowToolbarCustomizeItem = false;
			ribbon.Size = new System.Drawing.Size(1337, 176);
			ribbon.Toolbar.ShowCustomizeItem = false;
			ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
			// 
			// iPaste
			// 
			iPaste.Caption = "Paste";
			iPaste.Id = 1;
			iPaste.ImageOptions.LargeImageIndex = 26;
			iPaste.Name = "iPaste";
			// 
			// iCopy
			// 
			iCopy.Caption = "Copy";
			iCopy.GroupIndex = -1;
			iCopy.Id = 2;
			iCopy.ImageOptions.ImageIndex = 57;
			iCopy.Name = "iCopy";
			// 
			// iCut
			// 
			iCut.Caption = "Cut";
			iCut.Id = 3;
			iCut.ImageOptions.ImageIndex = 54;
			iCut.Name = "iCut";
			// 
			// iUndo
			// 
			iUndo.Caption = "Undo";
			iUndo.Id = 4;
			iUndo.ImageOptions.ImageIndex = 5;
			iUndo.ImageOptions.LargeImageIndex = 52;
			iUndo.Name = "iUndo";
			// 
			// iPanTool
			// 
			iPanTool.Caption = "Pan";
			iPanTool.Id = 5;
			iPanTool.ImageOptions.LargeImageIndex = 0;
			iPanTool.Name = "iPanTool";
			// 
			// iZoomIn
			// 
			iZoomIn.Caption = "Zoom In";
			iZoomIn.Id = 6;
			iZoomIn.Name = "iZoomIn";
			// 
			// iZoomSub
			// 
			iZoomSub.Caption = "Zoom";
			iZoomSub.Id = 7;
			iZoomSub.ImageOptions.LargeImageIndex = 54;
			iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iZoomIn),
			new DevExpress.XtraBars.LinkPersistInfo(iZoomOut)});
			iZoomSub.Name = "iZoomSub";
			// 
			// iZoomOut
			// 
			iZoomOut.Caption = "Zoom Out";
			iZoomOut.Id = 8;
			iZoomOut.Name = "iZoomOut";
			// 
			// iLabelFont
			// 
			iLabelFont.Edit = repositoryItemFontEdit1;
			iLabelFont.EditWidth = 160;
			iLabelFont.Id = 9;
			iLabelFont.Name = "iLabelFont";
			// 
			// repositoryItemFontEdit1
			// 
			repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
			// 
			// iLabelFontSize
			// 
			iLabelFontSize.Edit = repositoryItemComboBox1;
			iLabelFontSize.Id = 10;
			iLabelFontSize.Name = "iLabelFontSize";
			// 
			// repositoryItemComboBox1
			// 
			repositoryItemComboBox1.AutoHeight = false;
			repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// iLabelBold
			// 
			iLabelBold.Caption = "Bold";
			iLabelBold.Id = 11;
			iLabelBold.ImageOptions.ImageIndex = 62;
			iLabelBold.Name = "iLabelBold";
			iLabelBold.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// iLabelUnderline
			// 
			iLabelUnderline.Caption = "Underline";
			iLabelUnderline.Id = 12;
			iLabelUnderline.ImageOptions.ImageIndex = 6;
			iLabelUnderline.Name = "iLabelUnderline";
			iLabelUnderline.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// iLabelItalic
			// 
			iLabelItalic.Caption = "Italic";
			iLabelItalic.Id = 14;
			iLabelItalic.ImageOptions.ImageIndex = 40;
			iLabelItalic.Name = "iLabelItalic";
			iLabelItalic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// iLabelAlignLeft
			// 
			iLabelAlignLeft.Caption = "Left";
			iLabelAlignLeft.Id = 15;
			iLabelAlignLeft.Name = "iLabelAlignLeft";
			// 
			// iLabelColor
			// 
			iLabelColor.Edit = repositoryItemColorEdit1;
			iLabelColor.Id = 16;
			iLabelColor.ImageOptions.ImageIndex = 48;
			iLabelColor.Name = "iLabelColor";
			iLabelColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// bgFontStyle
			// 
			bgFontStyle.Caption = "barButtonGroup1";
			bgFontStyle.Id = 25;
			bgFontStyle.ItemLinks.Add(iLabelBold);
			bgFontStyle.ItemLinks.Add(iLabelUnderline);
			bgFontStyle.ItemLinks.Add(iLabelItalic);
			bgFontStyle.Name = "bgFontStyle";
			// 
			// iLabelAlignment
			// 
			iLabelAlignment.Id = 26;
			iLabelAlignment.ImageOptions.ImageIndex = 34;
			iLabelAlignment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignLeft),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignCenter),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignRight),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignTopLeft, true),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignTopCenter),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignTopRight),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignBottomLeft, true),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignBottomCenter),
			new DevExpress.XtraBars.LinkPersistInfo(iLabelAlignBottomRight)});
			iLabelAlignment.Name = "iLabelAlignment";
			// 
			// iLabelAlignCenter
			// 
			iLabelAlignCenter.Caption = "Center";
			iLabelAlignCenter.Id = 28;
			iLabelAlignCenter.Name = "iLabelAlignCenter";
			// 
			// iLabelAlignRight
			// 
			iLabelAlignRight.Caption = "Right";
			iLabelAlignRight.Id = 29;
			iLabelAlignRight.Name = "iLabelAlignRight";
			// 
			// iLabelAlignTopLeft
			// 
			iLabelAlignTopLeft.Caption = "Top Left";
			iLabelAlignTopLeft.Id = 30;
			iLabelAlignTopLeft.Name = "iLabelAlignTopLeft";
			// 
			// iLabelAlignTopCenter
			// 
			iLabelAlignTopCenter.Caption = "Top Center";
			iLabelAlignTopCenter.Id = 31;
			iLabelAlignTopCenter.Name = "iLabelAlignTopCenter";
			// 
			// iLabelAlignTopRight
			// 
			iLabelAlignTopRight.Caption = "Top Right";
			iLabelAlignTopRight.Id = 32;
			iLabelAlignTopRight.Name = "iLabelAlignTopRight";
			// 
			// iLabelAlignBottomLeft
			// 
			iLabelAlignBottomLeft.Caption = "Bottom Left";
			iLabelAlignBottomLeft.Id = 33;
			iLabelAlignBottomLeft.Name = "iLabelAlignBottomLeft";
			// 
			// iLabelAlignBottomCenter
			// 
			iLabelAlignBottomCenter.Caption = "Bottom Center";
			iLabelAlignBottomCenter.Id = 34;
			iLabelAlignBottomCenter.Name = "iLabelAlignBottomCenter";
			// 
			// iLabelAlignBottomRight
			// 
			iLabelAlignBottomRight.Caption = "Bottom Right";
			iLabelAlignBottomRight.Id = 35;
			iLabelAlignBottomRight.Name = "iLabelAlignBottomRight";
			// 
			// iAlignSub
			// 
			iAlignSub.Caption = "Align";
			iAlignSub.Id = 36;
			iAlignSub.ImageOptions.ImageIndex = 65;
			iAlignSub.ImageOptions.LargeImageIndex = 55;
			iAlignSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iAlignLeft),
			new DevExpress.XtraBars.LinkPersistInfo(iAlignCenter),
			new DevExpress.XtraBars.LinkPersistInfo(iAlignRight),
			new DevExpress.XtraBars.LinkPersistInfo(iAlignTop, true),
			new DevExpress.XtraBars.LinkPersistInfo(iAlignMiddle),
			new DevExpress.XtraBars.LinkPersistInfo(iAlignBottom)});
			iAlignSub.Name = "iAlignSub";
			// 
			// iAlignLeft
			// 
			iAlignLeft.Caption = "Align Left";
			iAlignLeft.Id = 42;
			iAlignLeft.ImageOptions.ImageIndex = 69;
			iAlignLeft.Name = "iAlignLeft";
			// 
			// iAlignCenter
			// 
			iAlignCenter.Caption = "Align Center";
			iAlignCenter.Id = 43;
			iAlignCenter.ImageOptions.ImageIndex = 70;
			iAlignCenter.Name = "iAlignCenter";
			// 
			// iAlignRight
			// 
			iAlignRight.Caption = "Align Right";
			iAlignRight.Id = 44;
			iAlignRight.ImageOptions.ImageIndex = 67;
			iAlignRight.Name = "iAlignRight";
			// 
			// iAlignTop
			// 
			iAlignTop.Caption = "Align Top";
			iAlignTop.Id = 45;
			iAlignTop.ImageOptions.ImageIndex = 66;
			iAlignTop.Name = "iAlignTop";
			// 
			// iAlignMiddle
			// 
			iAlignMiddle.Caption = "Align Middle";
			iAlignMiddle.Id = 46;
			iAlignMiddle.ImageOptions.ImageIndex = 68;
			iAlignMiddle.Name = "iAlignMiddle";
			// 
			// iAlignBottom
			// 
			iAlignBottom.Caption = "Align Bottom";
			iAlignBottom.Id = 47;
			iAlignBottom.ImageOptions.ImageIndex = 71;
			iAlignBottom.Name = "iAlignBottom";
			// 
			// iSendBackward
			// 
			iSendBackward.Caption = "Send Backward";
			iSendBackward.Id = 38;
			iSendBackward.ImageOptions.ImageIndex = 16;
			iSendBackward.Name = "iSendBackward";
			// 
			// iSendToBackSub
			// 
			iSendToBackSub.Caption = "Send To Back";
			iSendToBackSub.Id = 39;
			iSendToBackSub.ImageOptions.ImageIndex = 15;
			iSendToBackSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iSendBackward),
			new DevExpress.XtraBars.LinkPersistInfo(iSendToBack)});
			iSendToBackSub.Name = "iSendToBackSub";
			iSendToBackSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// iSendToBack
			// 
			iSendToBack.Caption = "Send to Back";
			iSendToBack.Id = 58;
			iSendToBack.ImageOptions.ImageIndex = 15;
			iSendToBack.Name = "iSendToBack";
			// 
			// iBringToFrontSub
			// 
			iBringToFrontSub.Caption = "Bring To Front";
			iBringToFrontSub.Id = 40;
			iBringToFrontSub.ImageOptions.ImageIndex = 60;
			iBringToFrontSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iBringForward),
			new DevExpress.XtraBars.LinkPersistInfo(iBringToFront)});
			iBringToFrontSub.Name = "iBringToFrontSub";
			iBringToFrontSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			// 
			// iBringForward
			// 
			iBringForward.Caption = "Bring Forward";
			iBringForward.Id = 56;
			iBringForward.ImageOptions.ImageIndex = 61;
			iBringForward.Name = "iBringForward";
			// 
			// iBringToFront
			// 
			iBringToFront.Caption = "Bring to Front";
			iBringToFront.Id = 57;
			iBringToFront.ImageOptions.ImageIndex = 60;
			iBringToFront.Name = "iBringToFront";
			// 
			// iGroupSub
			// 
			iGroupSub.Caption = "Grouping";
			iGroupSub.Id = 41;
			iGroupSub.ImageOptions.ImageIndex = 43;
			iGroupSub.ImageOptions.LargeImageIndex = 15;
			iGroupSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iGroup),
			new DevExpress.XtraBars.LinkPersistInfo(iUngroup)});
			iGroupSub.Name = "iGroupSub";
			// 
			// iGroup
			// 
			iGroup.Caption = "Group";
			iGroup.Id = 59;
			iGroup.ImageOptions.ImageIndex = 43;
			iGroup.Name = "iGroup";
			// 
			// iUngroup
			// 
			iUngroup.Caption = "Ungroup";
			iUngroup.Id = 60;
			iUngroup.ImageOptions.ImageIndex = 4;
			iUngroup.Name = "iUngroup";
			// 
			// iSpaceAcross
			// 
			iSpaceAcross.Caption = "Space Across";
			iSpaceAcross.Id = 48;
			iSpaceAcross.ImageOptions.ImageIndex = 14;
			iSpaceAcross.Name = "iSpaceAcross";
			// 
			// iSpaceDown
			// 
			iSpaceDown.Caption = "Space Down";
			iSpaceDown.Id = 49;
			iSpaceDown.ImageOptions.ImageIndex = 13;
			iSpaceDown.Name = "iSpaceDown";
			// 
			// iSameSize
			// 
			iSameSize.Caption = "Same Size";
			iSameSize.Id = 50;
			iSameSize.ImageOptions.ImageIndex = 20;
			iSameSize.Name = "iSameSize";
			// 
			// iSameHeight
			// 
			iSameHeight.Caption = "Same Height";
			iSameHeight.Id = 51;
			iSameHeight.ImageOptions.ImageIndex = 21;
			iSameHeight.Name = "iSameHeight";
			// 
			// iSameWidth
			// 
			iSameWidth.Caption = "Same Width";
			iSameWidth.Id = 52;
			iSameWidth.ImageOptions.ImageIndex = 19;
			iSameWidth.Name = "iSameWidth";
			// 
			// iRotateClockwise
			// 
			iRotateClockwise.Caption = "Clockwise";
			iRotateClockwise.Id = 53;
			iRotateClockwise.ImageOptions.ImageIndex = 59;
			iRotateClockwise.Name = "iRotateClockwise";
			// 
			// iRotateSub
			// 
			iRotateSub.Caption = "Rotate";
			iRotateSub.Id = 54;
			iRotateSub.ImageOptions.ImageIndex = 59;
			iRotateSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iRotateClockwise),
			new DevExpress.XtraBars.LinkPersistInfo(iRotateCounterClockwise)});
			iRotateSub.Name = "iRotateSub";
			iRotateSub.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// iRotateCounterClockwise
			// 
			iRotateCounterClockwise.Caption = "Counter Clockwise";
			iRotateCounterClockwise.Id = 55;
			iRotateCounterClockwise.ImageOptions.ImageIndex = 56;
			iRotateCounterClockwise.Name = "iRotateCounterClockwise";
			// 
			// iOrthoLink
			// 
			iOrthoLink.Caption = "Ortho";
			iOrthoLink.Id = 61;
			iOrthoLink.Name = "iOrthoLink";
			// 
			// iBezierLink
			// 
			iBezierLink.Caption = "Bezier";
			iBezierLink.Id = 62;
			iBezierLink.Name = "iBezierLink";
			// 
			// iLineLink
			// 
			iLineLink.Caption = "Line";
			iLineLink.Id = 63;
			iLineLink.Name = "iLineLink";
			// 
			// iPolyLink
			// 
			iPolyLink.Caption = "Poly";
			iPolyLink.Id = 64;
			iPolyLink.Name = "iPolyLink";
			// 
			// iArcLink
			// 
			iArcLink.Caption = "Arc";
			iArcLink.Id = 65;
			iArcLink.Name = "iArcLink";
			// 
			// iEllipseShape
			// 
			iEllipseShape.Caption = "Ellipse";
			iEllipseShape.Id = 66;
			iEllipseShape.Name = "iEllipseShape";
			// 
			// iRectangleShape
			// 
			iRectangleShape.Caption = "Rectangle";
			iRectangleShape.Id = 67;
			iRectangleShape.Name = "iRectangleShape";
			// 
			// iPolygonShape
			// 
			iPolygonShape.Caption = "Polygon";
			iPolygonShape.Id = 68;
			iPolygonShape.Name = "iPolygonShape";
			// 
			// iRectangleRoundShape
			// 
			iRectangleRoundShape.Caption = "Round Rectangle";
			iRectangleRoundShape.Id = 69;
			iRectangleRoundShape.Name = "iRectangleRoundShape";
			// 
			// iLineShape
			// 
			iLineShape.Caption = "Line";
			iLineShape.Id = 70;
			iLineShape.Name = "iLineShape";
			// 
			// iPolyShape
			// 
			iPolyShape.Caption = "Poly";
			iPolyShape.Id = 71;
			iPolyShape.Name = "iPolyShape";
			// 
			// iBezierShape
			// 
			iBezierShape.Caption = "Bezier";
			iBezierShape.Id = 72;
			iBezierShape.Name = "iBezierShape";
			// 
			// iOrthoShape
			// 
			iOrthoShape.Caption = "Ortho";
			iOrthoShape.Id = 73;
			iOrthoShape.Name = "iOrthoShape";
			// 
			// iArcShape
			// 
			iArcShape.Caption = "Arc";
			iArcShape.Id = 74;
			iArcShape.Name = "iArcShape";
			// 
			// rgbiThemes
			// 
			rgbiThemes.Caption = "Themes";
			rgbiThemes.Gallery.ColumnCount = 7;
			galleryItemGroup1.Caption = "Main";
			rgbiThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup1});
			rgbiThemes.Gallery.ImageSize = new System.Drawing.Size(48, 48);
			rgbiThemes.Gallery.RowCount = 4;
			rgbiThemes.Id = 75;
			rgbiThemes.Name = "rgbiThemes";
			// 
			// rgbiStyles
			// 
			rgbiStyles.Caption = "Styles";
			rgbiStyles.Gallery.ColumnCount = 7;
			galleryItemGroup2.Caption = "Main";
			rgbiStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup2});
			rgbiStyles.Gallery.ImageSize = new System.Drawing.Size(48, 48);
			rgbiStyles.Id = 76;
			rgbiStyles.Name = "rgbiStyles";
			// 
			// iHRulers
			// 
			iHRulers.Caption = "Horizontal Ruler";
			iHRulers.Edit = switchHorizontalRuler;
			iHRulers.EditHeight = 26;
			iHRulers.EditWidth = 50;
			iHRulers.Id = 77;
			iHRulers.Name = "iHRulers";
			// 
			// switchHorizontalRuler
			// 
			switchHorizontalRuler.Caption = "";
			switchHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchHorizontalRuler.Name = "switchHorizontalRuler";
			// 
			// iVRulers
			// 
			iVRulers.Caption = "Vertical Ruler";
			iVRulers.Edit = switchVerticalRuler;
			iVRulers.EditHeight = 26;
			iVRulers.EditWidth = 50;
			iVRulers.Id = 78;
			iVRulers.Name = "iVRulers";
			// 
			// switchVerticalRuler
			// 
			switchVerticalRuler.Caption = "";
			switchVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchVerticalRuler.Name = "switchVerticalRuler";
			// 
			// iPage
			// 
			iPage.Caption = "Page";
			iPage.Id = 82;
			iPage.Name = "iPage";
			// 
			// iMeasurementSub
			// 
			iMeasurementSub.Caption = "Inch";
			iMeasurementSub.Id = 83;
			iMeasurementSub.Name = "iMeasurementSub";
			// 
			// iShadowSub
			// 
			iShadowSub.ActAsDropDown = true;
			iShadowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iShadowSub.Caption = "Shadow";
			iShadowSub.DropDownControl = gddShadows;
			iShadowSub.Id = 84;
			iShadowSub.Name = "iShadowSub";
			// 
			// gddShadows
			// 
			galleryItemGroup3.Caption = "None";
			galleryItemGroup4.Caption = "Bottom";
			galleryItemGroup5.Caption = "Center";
			galleryItemGroup6.Caption = "Top";
			gddShadows.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup3,
			galleryItemGroup4,
			galleryItemGroup5,
			galleryItemGroup6});
			gddShadows.Name = "gddShadows";
			gddShadows.Ribbon = ribbon;
			// 
			// iGlowSub
			// 
			iGlowSub.ActAsDropDown = true;
			iGlowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iGlowSub.Caption = "Glow";
			iGlowSub.DropDownControl = gddGlow;
			iGlowSub.Id = 85;
			iGlowSub.Name = "iGlowSub";
			// 
			// gddGlow
			// 
			galleryItemGroup7.Caption = "None";
			galleryItemGroup8.Caption = "10 Percent";
			galleryItemGroup9.Caption = "15 Percent";
			galleryItemGroup10.Caption = "25 Percent";
			galleryItemGroup11.Caption = "53 Percent";
			gddGlow.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup7,
			galleryItemGroup8,
			galleryItemGroup9,
			galleryItemGroup10,
			galleryItemGroup11});
			gddGlow.Name = "gddGlow";
			gddGlow.Ribbon = ribbon;
			// 
			// iShapeFillColorSub
			// 
			iShapeFillColorSub.ActAsDropDown = true;
			iShapeFillColorSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iShapeFillColorSub.Caption = "Fill";
			iShapeFillColorSub.DropDownControl = popupColor;
			iShapeFillColorSub.Id = 88;
			iShapeFillColorSub.Name = "iShapeFillColorSub";
			// 
			// popupColor
			// 
			popupColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			popupColor.Location = new System.Drawing.Point(511, 138);
			popupColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			popupColor.Name = "popupColor";
			popupColor.Ribbon = ribbon;
			popupColor.Size = new System.Drawing.Size(233, 123);
			popupColor.TabIndex = 0;
			popupColor.Visible = false;
			// 
			// iEdgesSub
			// 
			iEdgesSub.ActAsDropDown = true;
			iEdgesSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iEdgesSub.Caption = "Edges";
			iEdgesSub.DropDownControl = gddEdges;
			iEdgesSub.Id = 89;
			iEdgesSub.Name = "iEdgesSub";
			// 
			// gddEdges
			// 
			galleryItemGroup12.Caption = "None";
			galleryItemGroup13.Caption = "Soft Edges";
			gddEdges.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup12,
			galleryItemGroup13});
			gddEdges.Name = "gddEdges";
			gddEdges.Ribbon = ribbon;
			// 
			// iBorder
			// 
			iBorder.ActAsDropDown = true;
			iBorder.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iBorder.Caption = "Border";
			iBorder.DropDownControl = gddStrokeWeight;
			iBorder.Id = 110;
			iBorder.Name = "iBorder";
			// 
			// gddStrokeWeight
			// 
			gddStrokeWeight.Gallery.ColumnCount = 1;
			gddStrokeWeight.Gallery.FixedImageSize = false;
			galleryItemGroup14.Caption = "Thickness";
			gddStrokeWeight.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup14});
			gddStrokeWeight.Gallery.RowCount = 4;
			gddStrokeWeight.ItemLinks.Add(iStrokeCap);
			gddStrokeWeight.ItemLinks.Add(iStrokeColor);
			gddStrokeWeight.Name = "gddStrokeWeight";
			gddStrokeWeight.Ribbon = ribbon;
			// 
			// iStrokeCap
			// 
			iStrokeCap.ActAsDropDown = true;
			iStrokeCap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iStrokeCap.Caption = "Stroke Type";
			iStrokeCap.DropDownControl = gddStrokeCap;
			iStrokeCap.Id = 111;
			iStrokeCap.Name = "iStrokeCap";
			iStrokeCap.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			// 
			// gddStrokeCap
			// 
			gddStrokeCap.Gallery.ColumnCount = 1;
			gddStrokeCap.Gallery.FixedImageSize = false;
			galleryItemGroup15.Caption = "Type";
			gddStrokeCap.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup15});
			gddStrokeCap.Gallery.RowCount = 5;
			gddStrokeCap.Name = "gddStrokeCap";
			gddStrokeCap.Ribbon = ribbon;
			// 
			// iStrokeColor
			// 
			iStrokeColor.ActAsDropDown = true;
			iStrokeColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iStrokeColor.Caption = "Stroke Color";
			iStrokeColor.Id = 1;
			iStrokeColor.Name = "iStrokeColor";
			iStrokeColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			// 
			// iSelect
			// 
			iSelect.Caption = "Select";
			iSelect.Id = 112;
			iSelect.Name = "iSelect";
			// 
			// iImageTool
			// 
			iImageTool.Caption = "Image";
			iImageTool.Id = 113;
			iImageTool.Name = "iImageTool";
			// 
			// iTextTool
			// 
			iTextTool.Caption = "Text";
			iTextTool.Id = 114;
			iTextTool.Name = "iTextTool";
			// 
			// iRichTextTool
			// 
			iRichTextTool.Caption = "Rich Text";
			iRichTextTool.Id = 115;
			iRichTextTool.Name = "iRichTextTool";
			// 
			// iPath
			// 
			iPath.Caption = "Path";
			iPath.Id = 117;
			iPath.Name = "iPath";
			// 
			// iPencil
			// 
			iPencil.Caption = "Pencil";
			iPencil.Id = 118;
			iPencil.Name = "iPencil";
			// 
			// iConnection
			// 
			iConnection.Caption = "Connection";
			iConnection.Id = 119;
			iConnection.Name = "iConnection";
			// 
			// iSelectTool
			// 
			iSelectTool.Caption = "Select";
			iSelectTool.Id = 120;
			iSelectTool.Name = "iSelectTool";
			// 
			// iGridColor
			// 
			iGridColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iGridColor.Caption = "Line Color";
			iGridColor.DropDownControl = popupColor;
			iGridColor.Id = 122;
			iGridColor.Name = "iGridColor";
			// 
			// iCellWidth
			// 
			iCellWidth.Caption = "Cell Width";
			iCellWidth.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			iCellWidth.Edit = spinCellWidth;
			iCellWidth.Id = 123;
			iCellWidth.Name = "iCellWidth";
			// 
			// spinCellWidth
			// 
			spinCellWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			spinCellWidth.Name = "spinCellWidth";
			// 
			// iCellHeight
			// 
			iCellHeight.Caption = "Cell Height";
			iCellHeight.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
			iCellHeight.Edit = spinCellHeight;
			iCellHeight.Id = 124;
			iCellHeight.Name = "iCellHeight";
			// 
			// spinCellHeight
			// 
			spinCellHeight.AutoHeight = false;
			spinCellHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			spinCellHeight.Name = "spinCellHeight";
			// 
			// iBackgroundColor
			// 
			iBackgroundColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			iBackgroundColor.Caption = "Color";
			iBackgroundColor.DropDownControl = popupColor;
			iBackgroundColor.Id = 127;
			iBackgroundColor.Name = "iBackgroundColor";
			// 
			// iShapeGalleryCustomization
			// 
			iShapeGalleryCustomization.Caption = "Customize";
			iShapeGalleryCustomization.Id = 129;
			iShapeGalleryCustomization.Name = "iShapeGalleryCustomization";
			// 
			// iGrid
			// 
			iGrid.Caption = "Grid";
			iGrid.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iGrid.Edit = switchGrid;
			iGrid.EditHeight = 26;
			iGrid.EditWidth = 50;
			iGrid.Id = 130;
			iGrid.Name = "iGrid";
			// 
			// switchGrid
			// 
			switchGrid.Caption = "";
			switchGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchGrid.Name = "switchGrid";
			// 
			// iShapeGallery
			// 
			iShapeGallery.Caption = "Gallery";
			iShapeGallery.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iShapeGallery.Edit = switchGallery;
			iShapeGallery.EditHeight = 26;
			iShapeGallery.EditWidth = 50;
			iShapeGallery.Id = 131;
			iShapeGallery.Name = "iShapeGallery";
			// 
			// switchGallery
			// 
			switchGallery.Caption = "";
			switchGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchGallery.Name = "switchGallery";
			// 
			// iSnapItems
			// 
			iSnapItems.Caption = "Snap Items";
			iSnapItems.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iSnapItems.Edit = switchSnapItems;
			iSnapItems.EditHeight = 26;
			iSnapItems.EditWidth = 50;
			iSnapItems.Id = 132;
			iSnapItems.Name = "iSnapItems";
			// 
			// switchSnapItems
			// 
			switchSnapItems.Caption = "";
			switchSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchSnapItems.Name = "switchSnapItems";
			// 
			// iSnapGrid
			// 
			iSnapGrid.Caption = "Snap Grid";
			iSnapGrid.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iSnapGrid.Edit = switchSnapGrid;
			iSnapGrid.EditHeight = 26;
			iSnapGrid.EditWidth = 50;
			iSnapGrid.Id = 133;
			iSnapGrid.Name = "iSnapGrid";
			// 
			// switchSnapGrid
			// 
			switchSnapGrid.Caption = "";
			switchSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			switchSnapGrid.Name = "switchSnapGrid";
			// 
			// iNudgeUp
			// 
			iNudgeUp.Caption = "Up";
			iNudgeUp.Id = 2;
			iNudgeUp.Name = "iNudgeUp";
			// 
			// iNudgeDown
			// 
			iNudgeDown.Caption = "Down";
			iNudgeDown.Id = 3;
			iNudgeDown.Name = "iNudgeDown";
			// 
			// iNudgeRight
			// 
			iNudgeRight.Caption = "Right";
			iNudgeRight.Id = 4;
			iNudgeRight.Name = "iNudgeRight";
			// 
			// iNudgeLeft
			// 
			iNudgeLeft.Caption = "Left";
			iNudgeLeft.Id = 5;
			iNudgeLeft.Name = "iNudgeLeft";
			// 
			// iNudgeSub
			// 
			iNudgeSub.Caption = "Nudge";
			iNudgeSub.Id = 6;
			iNudgeSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iNudgeUp),
			new DevExpress.XtraBars.LinkPersistInfo(iNudgeDown),
			new DevExpress.XtraBars.LinkPersistInfo(iNudgeRight),
			new DevExpress.XtraBars.LinkPersistInfo(iNudgeLeft)});
			iNudgeSub.Name = "iNudgeSub";
			// 
			// iFooter
			// 
			iFooter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iFooter.Edit = repositoryFooterLink;
			iFooter.EditWidth = 600;
			iFooter.Id = 7;
			iFooter.Name = "iFooter";
			// 
			// repositoryFooterLink
			// 
			repositoryFooterLink.AutoHeight = false;
			repositoryFooterLink.Name = "repositoryFooterLink";
			// 
			// iHelp
			// 
			iHelp.Caption = "Help";
			iHelp.Id = 8;
			iHelp.Name = "iHelp";
			// 
			// iRedo
			// 
			iRedo.Caption = "Redo";
			iRedo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			iRedo.Id = 9;
			iRedo.Name = "iRedo";
			// 
			// iSave
			// 
			iSave.Caption = "Save";
			iSave.Id = 10;
			iSave.Name = "iSave";
			iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iSave_ItemClick);
			// 
			// iSaveAsPicture
			// 
			iSaveAsPicture.Caption = "Picture";
			iSaveAsPicture.Id = 11;
			iSaveAsPicture.Name = "iSaveAsPicture";
			// 
			// iDelete
			// 
			iDelete.Caption = "Delete";
			iDelete.Id = 12;
			iDelete.Name = "iDelete";
			// 
			// iPrint
			// 
			iPrint.Caption = "Print";
			iPrint.Id = 13;
			iPrint.Name = "iPrint";
			// 
			// iClose
			// 
			iClose.Caption = "Close";
			iClose.Id = 15;
			iClose.Name = "iClose";
			iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iClose_ItemClick);
			// 
			// iSaveAsSub
			// 
			iSaveAsSub.Caption = "SaveAs";
			iSaveAsSub.Id = 19;
			iSaveAsSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(iSaveAsPicture),
			new DevExpress.XtraBars.LinkPersistInfo(iSaveAsClipboard)});
			iSaveAsSub.Name = "iSaveAsSub";
			// 
			// iSaveAsClipboard
			// 
			iSaveAsClipboard.Caption = "Clipboard";
			iSaveAsClipboard.Id = 20;
			iSaveAsClipboard.Name = "iSaveAsClipboard";
			iSaveAsClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iSaveAsClipboard_ItemClick);
			// 
			// pageFile
			// 
			pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			ribbonPageGroup3});
			pageFile.MergeOrder = 1;
			pageFile.Name = "pageFile";
			pageFile.Text = "File";
			// 
			// ribbonPageGroup3
			// 
			ribbonPageGroup3.ItemLinks.Add(iSave);
			ribbonPageGroup3.ItemLinks.Add(iSaveAsSub);
			ribbonPageGroup3.ItemLinks.Add(iUndo);
			ribbonPageGroup3.ItemLinks.Add(iRedo);
			ribbonPageGroup3.ItemLinks.Add(iDelete);
			ribbonPageGroup3.ItemLinks.Add(iPrint);
			ribbonPageGroup3.ItemLinks.Add(iClose);
			ribbonPageGroup3.Name = "ribbonPageGroup3";
			ribbonPageGroup3.Text = "Common";
			// 
			// pageHome
			// 
			pageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			clipboardGroup,
			toolGroup,
			positionGroup,
			arrangeGroup,
			pageTheme});
			pageHome.MergeOrder = 2;
			pageHome.Name = "pageHome";
			pageHome.Text = "Home";
			// 
			// clipboardGroup
			// 
			clipboardGroup.ItemLinks.Add(iPaste);
			clipboardGroup.ItemLinks.Add(iCopy);
			clipboardGroup.Name = "clipboardGroup";
			clipboardGroup.Text = "Clipboard";
			// 
			// toolGroup
			// 
			toolGroup.ItemLinks.Add(iSelect);
			toolGroup.ItemLinks.Add(iPanTool);
			toolGroup.ItemLinks.Add(iZoomSub);
			toolGroup.Name = "toolGroup";
			toolGroup.Text = "Tools";
			// 
			// positionGroup
			// 
			positionGroup.ItemLinks.Add(iNudgeSub);
			positionGroup.ItemLinks.Add(iRotateSub);
			positionGroup.Name = "positionGroup";
			positionGroup.Text = "Position";
			// 
			// arrangeGroup
			// 
			arrangeGroup.ItemLinks.Add(iAlignSub);
			arrangeGroup.ItemLinks.Add(iBringToFrontSub);
			arrangeGroup.ItemLinks.Add(iSendToBackSub);
			arrangeGroup.ItemLinks.Add(iGroupSub);
			arrangeGroup.Name = "arrangeGroup";
			arrangeGroup.Text = "Arrange";
			// 
			// pageTheme
			// 
			pageTheme.ItemLinks.Add(rgbiThemes);
			pageTheme.Name = "pageTheme";
			pageTheme.Text = "Themes";
			pageTheme.Visible = false;
			// 
			// pageInsert
			// 
			pageInsert.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			ribbonPageGroup8,
			ribbonPageGroup1});
			pageInsert.MergeOrder = 3;
			pageInsert.Name = "pageInsert";
			pageInsert.Text = "Insert";
			// 
			// ribbonPageGroup8
			// 
			ribbonPageGroup8.ItemLinks.Add(iTextTool);
			ribbonPageGroup8.ItemLinks.Add(iImageTool);
			ribbonPageGroup8.ItemLinks.Add(iPath);
			ribbonPageGroup8.ItemLinks.Add(iPencil);
			ribbonPageGroup8.ItemLinks.Add(iConnection);
			ribbonPageGroup8.ItemLinks.Add(iSelectTool);
			ribbonPageGroup8.Name = "ribbonPageGroup8";
			ribbonPageGroup8.Text = "Tools";
			// 
			// pageView
			// 
			pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			ribbonPageGroup2,
			groupShow,
			ribbonPageGroup7});
			pageView.MergeOrder = 4;
			pageView.Name = "pageView";
			pageView.Text = "View";
			// 
			// ribbonPageGroup2
			// 
			ribbonPageGroup2.AllowTextClipping = false;
			ribbonPageGroup2.ItemLinks.Add(iBackgroundColor);
			ribbonPageGroup2.Name = "ribbonPageGroup2";
			ribbonPageGroup2.Text = "Page";
			// 
			// groupShow
			// 
			groupShow.ItemLinks.Add(iVRulers);
			groupShow.ItemLinks.Add(iHRulers);
			groupShow.ItemLinks.Add(iGrid, true);
			groupShow.ItemLinks.Add(iShapeGallery);
			groupShow.Name = "groupShow";
			groupShow.Text = "Show";
			// 
			// ribbonPageGroup7
			// 
			ribbonPageGroup7.ItemLinks.Add(iGridColor);
			ribbonPageGroup7.ItemLinks.Add(iCellWidth, false, "", "", true);
			ribbonPageGroup7.ItemLinks.Add(iCellHeight, false, "", "", true);
			ribbonPageGroup7.ItemLinks.Add(iSnapGrid, true);
			ribbonPageGroup7.ItemLinks.Add(iSnapItems);
			ribbonPageGroup7.Name = "ribbonPageGroup7";
			ribbonPageGroup7.Text = "Grid";
			// 
			// pageShapeStyle
			// 
			pageShapeStyle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			ribbonPageGroup4,
			ribbonPageGroup5});
			pageShapeStyle.MergeOrder = 5;
			pageShapeStyle.Name = "pageShapeStyle";
			pageShapeStyle.Text = "Style";
			// 
			// ribbonPageGroup4
			// 
			ribbonPageGroup4.ItemLinks.Add(rgbiStyles);
			ribbonPageGroup4.Name = "ribbonPageGroup4";
			ribbonPageGroup4.Text = "Styles";
			// 
			// ribbonPageGroup5
			// 
			ribbonPageGroup5.ItemLinks.Add(iShapeFillColorSub);
			ribbonPageGroup5.ItemLinks.Add(iShadowSub);
			ribbonPageGroup5.ItemLinks.Add(iGlowSub);
			ribbonPageGroup5.ItemLinks.Add(iEdgesSub);
			ribbonPageGroup5.ItemLinks.Add(iBorder);
			ribbonPageGroup5.Name = "ribbonPageGroup5";
			ribbonPageGroup5.Text = "Settings";
			// 
			// repositoryItemCheckEdit1
			// 
			repositoryItemCheckEdit1.Caption = "Horizontal Ruler";
			repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// repositoryItemCheckEdit2
			// 
			repositoryItemCheckEdit2.Caption = "Vertical Ruler";
			repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// repositoryItemCheckEdit3
			// 
			repositoryItemCheckEdit3.Caption = "Horizontal Lines";
			repositoryItemCheckEdit3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			// 
			// repositoryItemCheckEdit4
			// 
			repositoryItemCheckEdit4.Caption = "Vertical Lines";
			repositoryItemCheckEdit4.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			// 
			// repositoryItemCheckEdit5
			// 
			repositoryItemCheckEdit5.AutoHeight = false;
			repositoryItemCheckEdit5.Caption = "Check";
			repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			// 
			// repositoryItemColorEdit2
			// 
			repositoryItemColorEdit2.AutoHeight = false;
			repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
			// 
			// spinSnapValue
			// 
			spinSnapValue.AutoHeight = false;
			spinSnapValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			spinSnapValue.Name = "spinSnapValue";
			// 
			// pnlDiagram
			// 
			pnlDiagram.Controls.Add(popupColor);
			pnlDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlDiagram.Location = new System.Drawing.Point(0, 176);
			pnlDiagram.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			pnlDiagram.Name = "pnlDiagram";
			pnlDiagram.Size = new System.Drawing.Size(1337, 591);
			pnlDiagram.TabIndex = 2;
			// 
			// gddThemes
			// 
			gddThemes.Gallery.ColumnCount = 7;
			galleryItemGroup16.Caption = "Themes";
			gddThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup16});
			gddThemes.Gallery.RowCount = 5;
			gddThemes.Name = "gddThemes";
			gddThemes.Ribbon = ribbon;
			// 
			// gddStyles
			// 
			galleryItemGroup17.Caption = "Styles";
			gddStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup17});
			gddStyles.Name = "gddStyles";
			gddStyles.Ribbon = ribbon;
			// 
			// popupMenu1
			// 
			popupMenu1.Name = "popupMenu1";
			popupMenu1.Ribbon = ribbon;
			// 
			// ribbonPageGroup1
			// 
			ribbonPageGroup1.ItemLinks.Add(iScreenShotStart);
			ribbonPageGroup1.ItemLinks.Add(iScreenShotClose);
			ribbonPageGroup1.Name = "ribbonPageGroup1";
			ribbonPageGroup1.Text = "ScreenShot";
			// 
			// iScreenShotStart
			// 
			iScreenShotStart.Caption = "Start";
			iScreenShotStart.Id = 21;
			iScreenShotStart.Name = "iScreenShotStart";
			// 
			// iScreenShotClose
			// 
			iScreenShotClose.Caption = "Close";
			iScreenShotClose.Id = 22;
			iScreenShotClose.Name = "iScreenShotClose";
			// 
			// DiagramModule
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(pnlDiagram);
			Controls.Add(ribbon);
			Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			Name = "DiagramModule";
			Size = new System.Drawing.Size(1337, 767);
			((System.ComponentModel.ISupportInitialize)(repositoryItemColorEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemFontEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchHorizontalRuler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchVerticalRuler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddShadows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddGlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddEdges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddStrokeWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddStrokeCap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinCellWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinCellHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchGallery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchSnapItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(switchSnapGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryFooterLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemColorEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinSnapValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pnlDiagram)).EndInit();
			pnlDiagram.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gddThemes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gddStyles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
