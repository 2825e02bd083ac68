/*
 * Lists the basic, flow and arrow galleries, followed by the gallery name of every SymbolGroup
 * except RibbonShapes, and creates a DiagramToolboxItem for each entry.
 */
using System;
using QuabeRa.Diagram.Core.Library;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class GraphicGalleryViewModel : VectorGalleryViewModel
	{
		#region Constructors

		public GraphicGalleryViewModel()
		{
		}

		#endregion

		#region Methods

		protected override void FillGallery()
		{
			Galleries.Add(basic);
			Galleries.Add(flow);
			Galleries.Add(arrow);
			// Enum order sets the order of the names that follow the three fixed entries.
			foreach (SymbolGroup group in System.Enum.GetValues(typeof(SymbolGroup)))
			{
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
