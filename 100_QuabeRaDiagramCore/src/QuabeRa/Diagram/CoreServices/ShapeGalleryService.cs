/*
 * Lets the user choose galleries in a ShapeGalleryForm, which is kept in a field and reused on
 * every call.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls.Diagrams.Extensions;

namespace QuabeRa.Diagram.CoreServices
{
	public class ShapeGalleryService : GalleryServiceBase
	{
		#region Fields

		Core.Forms.ShapeGalleryForm form = new Core.Forms.ShapeGalleryForm();

		#endregion

		#region Constructors

		public ShapeGalleryService(RadDiagramToolbox toolBox)
			: base(toolBox)
		{

		}

		#endregion

		#region Methods

		public override void ShowCustomizationForm()
		{
			form.InitializeGalleries(GetGalleryNames());
			if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				List<string> galleries = form.GetSelectedGalleries();
				// A result other than OK, or an empty selection, leaves the current galleries
				// unchanged; otherwise the selected names replace them.
				if (galleries.Count > 0)
				{
					ClearGalleries();
					AddGallery(galleries);
				}
			}
		}

		#endregion

	}
}
