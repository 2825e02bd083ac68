/*
 * Builds on DiagramVectoryGalleryViewModel, so its entries are DiagramToolboxItem instances. It
 * lists the basic, flow and arrow galleries, then every SymbolGroup name except RibbonShapes, in
 * enum order.
 */
using System;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.ViewModels
{
	public class TopicShapeGalleryViewModel : DiagramVectoryGalleryViewModel
	{
		#region Constructors

		public TopicShapeGalleryViewModel()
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
				if (group != SymbolGroup.RibbonShapes)
				{
					Galleries.Add(group.GetAttribute<SymbolGroupAttribute>().GalleryName);
				}
			}
		}

		#endregion
	
	}
}
