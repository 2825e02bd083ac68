/*
 * Vector gallery view model that creates a DiagramToolboxItem for each toolbox entry.
 */
using QuabeRa.Diagram.Core.Library;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class DiagramVectoryGalleryViewModel : VectorGalleryViewModel
	{
		#region Constructors 

		public DiagramVectoryGalleryViewModel()
		{
		}

		#endregion

		#region Methods

		protected override VectorToolboxItem GetToolboxItem()
		{
			return new DiagramToolboxItem();
		}

		#endregion

	}
}
