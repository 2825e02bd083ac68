/*
 * Mind map topic gallery that lists the basic, flow and arrow galleries, then the gallery name of
 * each SymbolGroup except RibbonShapes, and creates a DiagramToolboxItem for each entry.
 */
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class MindmapTopicGalleryViewModel : VectorGalleryViewModel
	{
		#region Constructors

		public MindmapTopicGalleryViewModel()
		{
		}

		#endregion

		#region Methods

		protected override void FillGallery()
		{
			Galleries.Add(basic);
			Galleries.Add(flow);
			Galleries.Add(arrow);
			foreach (SymbolGroup group in System.Enum.GetValues(typeof(SymbolGroup)))
			{
				// No duplicate check is done, so a group name equal to one of the three fixed
				// entries appears twice.
				if (group != SymbolGroup.RibbonShapes)
				{
					Galleries.Add(group.GetAttribute<SymbolGroupAttribute>().GalleryName);
				}
			}
		}


		protected override VectorToolboxItem GetToolboxItem()
		{
			return new DiagramToolboxItem();
		}

		#endregion

	}
}
