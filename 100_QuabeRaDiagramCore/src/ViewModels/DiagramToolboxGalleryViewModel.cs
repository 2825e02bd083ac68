/*
 * Toolbox gallery view model for diagrams that creates DiagramShape instances and looks up stored
 * galleries by header through XPO. The lookup returns the first DiagramGalleryObject whose Name
 * equals the header, or null when none matches.
 */
using DevExpress.Xpo;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Data;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class DiagramToolboxGalleryViewModel : ToolboxGalleryViewModelBase
	{
		#region Constructors

		public DiagramToolboxGalleryViewModel(RadDiagramToolbox toolBox)
			:base(toolBox)
		{
		}

		#endregion

		#region Methods

		protected override IDiagramShape GetShape()
		{
			return new DiagramShape();
		}

		protected override IGalleryObject GetGalleryByHeader(string header)
		{
			var session = DefaultConnectionManager.Instance.GetSession();
			// Matches the header exactly through an XPO filter on Name, which holds the gallery's header.
			var filter = new DevExpress.Data.Filtering.BinaryOperator("Name", header);
			return session.FindObject<DiagramGalleryObject>(filter);
		}

		#endregion
	}
	
}
