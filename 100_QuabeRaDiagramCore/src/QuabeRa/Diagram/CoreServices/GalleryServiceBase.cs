/*
 * Fills a RadDiagramToolbox with named galleries of shapes and turns the list of gallery names
 * into XML and back. The constructor binds the toolbox's ItemsSource to an observable collection
 * and then calls DeserializeList with no input, which adds four default names. Each name goes
 * through AddGalleryFactory. It first tries the built-in GalleryItemsCollection items for that
 * name, and only if there are none does it look for the SymbolGroup whose attribute carries the
 * same gallery name, loading that group's paths from a resource dictionary. Subclasses supply the
 * customization form and may override GetShape to change the shape type created for each item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Xml.Serialization;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Symbols;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.CoreServices
{
	public abstract class GalleryServiceBase : IGalleryService
	{
		#region Fields

		RadDiagramToolbox diagramToolbox;

		#endregion

		#region Constructors

		public GalleryServiceBase(RadDiagramToolbox toolBox)
		{
			diagramToolbox = toolBox;
			GalleryItems = new ObservableCollection<Gallery>();
			// The toolbox is bound once to this collection instance, so later Clear and Add calls
			// appear in the toolbox without rebinding.
			diagramToolbox.ItemsSource = GalleryItems;
			// This runs inside the base constructor, so an overridden GetShape is called before
			// the derived constructor body has run.
			DeserializeList(null);
		}

		#endregion

		#region Properties

		ObservableCollection<Gallery> GalleryItems { get; set; }

		#endregion

		#region Methods

		public abstract void ShowCustomizationForm();

		protected List<string> GetGalleryNames()
		{
			// Distinct keeps one entry per header, so the serialized list never repeats a name
			// even when two galleries share a header.
			return GalleryItems.Select(x => x.Header).Distinct().ToList();
		}

		public string SerializeList()
		{
			var data = GetGalleryNames();
			XmlSerializer serilizer = new XmlSerializer(typeof(List<string>));
			TextWriter textWriter = new StringWriter();
			serilizer.Serialize(textWriter, data);
			return textWriter.ToString();
		}

		public void DeserializeList(string galleries)
		{
			// Null or empty input means there is no saved list. The four default names go through
			// the string overload, which skips any header already present and keeps existing
			// items.
			if (string.IsNullOrEmpty(galleries))
			{
				AddGallery("Basic");
				AddGallery("Flowchart");
				AddGallery("Arrow");
				AddGallery("Container");
				return;
			}
			XmlSerializer serilizer = new XmlSerializer(typeof(List<string>));
			List<string> data = null;
			using (TextReader textReader = new StringReader(galleries))
			{
				data = serilizer.Deserialize(textReader) as List<string>;
			}
			// The list overload clears the collection first, so a saved list replaces what was
			// there instead of merging with it.
			AddGallery(data);
		}

		protected void ClearGalleries()
		{
			GalleryItems.Clear();
		}

		/// <summary>
		/// Unlike the string overload, this adds every name without checking existing headers, so a
		/// name listed twice gives two galleries.
		/// </summary>
		protected void AddGallery(List<string> galleries)
		{
			GalleryItems.Clear();
			foreach (var gallery in galleries)
			{
				AddGalleryFactory(gallery);
			}
		}

		protected void AddGallery(string gallery)
		{
			if (!GalleryItems.Any(c => c.Header == gallery))
				AddGalleryFactory(gallery);
		}

		protected void AddGallery(SymbolGroup gallery)
		{
			var name = gallery.GetAttribute<SymbolGroupAttribute>().GalleryName;
			var symbols = SymbolHelper.GetGroupSymbols(gallery);
			// Each symbol becomes an item whose header is its resource key and whose Geometry
			// comes from the path's Data. GetShape is called once per symbol, so no two items
			// share a shape instance.
			Gallery item = new Gallery() { Header = name };
			foreach (var symbol in symbols)
			{
				var shape = GetShape();
				shape.Geometry = symbol.Value.Data;
				item.Items.Add(new GalleryItem()
				{
					Header = symbol.Key.ToString(),
					Shape = shape
				});
			}
			GalleryItems.Add(item);
		}

		protected virtual RadDiagramShape GetShape()
		{
			return new RadDiagramShape();
		}

		/// <summary>
		/// A name that matches neither an included gallery nor any SymbolGroup adds nothing.
		/// </summary>
		void AddGalleryFactory(string gallery)
		{
			if (AddIncludedGallery(gallery))
			{
				return;
			}
			foreach (SymbolGroup symbolGroup in Enum.GetValues(typeof(SymbolGroup)))
			{
				var name = symbolGroup.GetAttribute<SymbolGroupAttribute>().GalleryName;
				if (gallery == name)
				{
					AddGallery(symbolGroup);
					return;
				}
			}

		}

		/// <summary>
		/// Builds a candidate gallery from the included items for the name and adds it only if at
		/// least one item was found; the return value tells AddGalleryFactory whether to stop.
		/// RadDiagramShape items are copied into a fresh shape from GetShape that carries only the
		/// geometry, while other items are added as they are.
		/// </summary>
		bool AddIncludedGallery(string gallery)
		{
			GalleryItemsCollection included = new GalleryItemsCollection();
			Gallery current = new Gallery() { Header = gallery };
			foreach (var item in included.GetItemsByType(gallery).ToArray())
			{
				if (item.Shape is RadDiagramShape)
				{
					var newShape = GetShape();
					newShape.Geometry = (item.Shape as RadDiagramShape).Geometry;
					current.Items.Add(new GalleryItem() { Header = item.Header, Shape = newShape });
				}
				else
				{
					current.Items.Add(item);
				}
			}
			if (current.Items.Count > 0)
			{
				GalleryItems.Add(current);
				return true;
			}
			return false;
		}

		#endregion
	}

}
