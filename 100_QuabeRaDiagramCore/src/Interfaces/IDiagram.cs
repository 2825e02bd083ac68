/*
 * Defines a diagram model that joins the module view-model, cloning and data-object contracts with
 * snap, ruler, grid and gallery flags, grid cell size, a content string, thumbnail bytes, image
 * add, remove and listing, and save and delete.
 */
using QuabeRa.ModuleBase.Interfaces;
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface IDiagram : IModuleViewModelObject, IModuleCloneable, IDataObject
	{
		bool IsSnapItemEnabled { get; set; }

		bool IsSnapGridEnabled { get; set; }

		bool VerticalRuler { get; set; }

		bool HorizontalRuler { get; set; }

		bool IsGridEnabled { get; set; }

		double GridCellHeight { get; set; }

		double GridCellWidth { get; set; }

		bool IsGalleryEnabled { get; set; }

		string Content { get; set; }

		byte[] Thumbnail { get; set; }

		IList<IImageObject> GetImages ();
		IImageObject GetNewImageObject ();
		void AddImageObject (IImageObject image);
		void RemoveImageObject (IImageObject image);
		void Save ();
		/// <summary>
		/// includeReferences defaults to false, so callers that omit it pass false.
		/// </summary>
		void Delete (bool includeReferences = false);
	}
}
