/*
 * Fills DevExpress gallery drop-downs with items whose image is a bitmap read from resources
 * embedded in this assembly, and whose Tag holds the value the item stands for: a WPF Style, a
 * System.Drawing.Color, or a shadow, glow, soft-edge, stroke-cap or stroke-weight style object.
 * GetStyleItems supplies style names, and the public GetGalleryItem turns one Style and name into
 * an item under the StyleImages resource prefix. The Initialize methods set the gallery layout and
 * add fixed items by group index through the private GetGalleryItem, which uses the Images prefix.
 * No method here creates groups, so each gallery must already hold as many groups as the highest
 * index used on it.
 */
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using System.Collections.Generic;
using QuabeRa.Commands.Helper;
using System.Reflection;
using DevExpress.XtraEditors.Popup;
using QuabeRa.Diagram.Core.Styles;

namespace QuabeRa.Diagram.Core.Builder
{
	/// <summary>
	/// Has no fields, so one instance can build any number of galleries, and its methods can be
	/// called in any order.
	/// </summary>
	public class StyleGalleryBuilder
	{
		public StyleGalleryBuilder ()
		{
		}

		/// <summary>
		/// Returns a new list on each call, so callers may change it freely. The 35 names are five
		/// families (OutLine, Fill, OutLineFill, SubtleEffect, ModerateEffect) times the same seven
		/// colors in the same order, e.g. FillRed is the third Fill entry.
		/// </summary>
		public List<string> GetStyleItems ()
		{
			return new List<string> { "OutLineBlack", "OutLineBlue", "OutLineRed", "OutLineOliveGreen", "OutLinePurple", "OutLineAqua", "OutLineOrange", "FillBlack", "FillBlue", "FillRed", "FillOliveGreen", "FillPurple", "FillAqua", "FillOrange", "OutLineFillBlack", "OutLineFillBlue", "OutLineFillRed", "OutLineFillOliveGreen", "OutLineFillPurple", "OutLineFillAqua", "OutLineFillOrange", "SubtleEffectBlack", "SubtleEffectBlue", "SubtleEffectRed", "SubtleEffectOliveGreen", "SubtleEffectPurple", "SubtleEffectAqua", "SubtleEffectOrange", "ModerateEffectBlack", "ModerateEffectBlue", "ModerateEffectRed", "ModerateEffectOliveGreen", "ModerateEffectPurple", "ModerateEffectAqua", "ModerateEffectOrange" };
		}

		/// <summary>
		/// Stores the Style as the item's Tag and picks the image by name, appending .png here, so
		/// callers pass a bare name such as one from GetStyleItems. No caption is set on this item.
		/// </summary>
		public GalleryItem GetGalleryItem (System.Windows.Style style, string name)
		{
			GalleryItem btn = new GalleryItem ();
			// This prefix differs from the Images prefix used by the private overload, so style
			// images and effect images sit under separate resource name prefixes.
			string imagePath = "QuabeRa.Diagram.Core.StyleImages";
			// Resource names join namespace and file with dots, e.g.
			// "QuabeRa.Diagram.Core.StyleImages.FillRed.png".
			btn.Image = (Image)CommandImageHelper.CreateBitmapFromResources (string.Format ("{0}.{1}.png", imagePath, name), typeof (StyleGalleryBuilder).Assembly);
			btn.Tag = style;
			return btn;
		}

		/// <summary>
		/// Puts the web colors in group 0 and the system colors in group 1. BeginUpdate and
		/// EndUpdate wrap all additions so the gallery refreshes once after the batch rather than
		/// after each item.
		/// </summary>
		public void InitColorGallery (GalleryDropDown gallery)
		{
			gallery.BeginUpdate ();
			foreach (System.Drawing.Color i in ColorListBoxViewInfo.WebColors) {
				// Only the web color list is filtered: Transparent is dropped here, while the
				// system color loop below adds every entry.
				if (i == System.Drawing.Color.Transparent)
					continue;
				GalleryItem item = new GalleryItem ();
				item.Caption = i.Name;
				// The Color value itself is the Tag, so a chosen item yields a
				// System.Drawing.Color, not its name.
				item.Tag = i;
				item.Hint = i.Name;
				gallery.Gallery.Groups [0].Items.Add (item);
			}

			// Unlike the web colors, these items get no Hint, only a caption.
			foreach (System.Drawing.Color i in ColorListBoxViewInfo.SystemColors) {
				GalleryItem item = new GalleryItem ();
				item.Caption = i.Name;
				item.Tag = i;
				gallery.Gallery.Groups [1].Items.Add (item);
			}

			gallery.EndUpdate ();
		}

		/// <summary>
		/// Sets a three-column, two-row layout of 60 by 60 images without text. Group 0 gets the
		/// no-shadow item, and groups 1, 2 and 3 each get Right, Center and Left items from the
		/// Bottom, plain and Top ShapeShadowStyles methods in turn. The gallery therefore needs at
		/// least four groups.
		/// </summary>
		public void InitializeShadow (GalleryDropDown gallery)
		{
			gallery.Gallery.ColumnCount = 3;
			gallery.Gallery.RowCount = 2;
			gallery.Gallery.ImageSize = new Size (60, 60);
			gallery.Gallery.ShowItemText = false;
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("None", "shadow_03.png", ShapeShadowStyles.None ()));
			// Captions repeat from group to group, so only the group, the image and the Tag tell
			// these items apart.
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Right", "shadow_06.png", ShapeShadowStyles.BottomRight ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Center", "shadow_08.png", ShapeShadowStyles.BottomCenter ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Left", "shadow_10.png", ShapeShadowStyles.BottomLeft ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Right", "shadow_15.png", ShapeShadowStyles.Right ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Center", "shadow_16.png", ShapeShadowStyles.Center ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Left", "shadow_17.png", ShapeShadowStyles.Left ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Right", "shadow_21.png", ShapeShadowStyles.TopRight ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Center", "shadow_22.png", ShapeShadowStyles.TopCenter ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Left", "shadow_23.png", ShapeShadowStyles.TopLeft ()));
		}

		/// <summary>
		/// Uses the same 3 by 2, 60-pixel, text-free layout as the shadow gallery and puts the
		/// no-glow item in group 0. Groups 1 to 4 each get the same six colors in the same order,
		/// taking the 10, 15, 25 and 53 variants in turn; for example, group 3 holds the 25
		/// variants. Five groups are needed.
		/// </summary>
		public void InitializeGlow (GalleryDropDown gallery)
		{
			gallery.Gallery.ColumnCount = 3;
			gallery.Gallery.RowCount = 2;
			gallery.Gallery.ImageSize = new Size (60, 60);
			gallery.Gallery.ShowItemText = false;
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("None", "glownone.png", GlowStyles.NoGlow ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Blue", "glowblue10.png", GlowStyles.Blue10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Red", "glowred10.png", GlowStyles.Red10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Green", "glowgreen10.png", GlowStyles.Green10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Purple", "glowpurple10.png", GlowStyles.Purple10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Light Blue", "glowlightblue10.png", GlowStyles.LightBlue10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("Orange", "gloworange10.png", GlowStyles.Orange10 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Blue", "glowblue15.png", GlowStyles.Blue15 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Red", "glowred15.png", GlowStyles.Red15 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Green", "glowgreen15.png", GlowStyles.Green15 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Purple", "glowpurple15.png", GlowStyles.Purple15 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Light Blue", "glowlightblue15.png", GlowStyles.LightBlue15 ()));
			gallery.Gallery.Groups [2].Items.Add (GetGalleryItem ("Orange", "gloworange15.png", GlowStyles.Orange15 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Blue", "glowblue25.png", GlowStyles.Blue25 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Red", "glowred25.png", GlowStyles.Red25 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Green", "glowgreen25.png", GlowStyles.Green25 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Purple", "glowpurple25.png", GlowStyles.Purple25 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Light Blue", "glowlightblue25.png", GlowStyles.LightBlue25 ()));
			gallery.Gallery.Groups [3].Items.Add (GetGalleryItem ("Orange", "gloworange25.png", GlowStyles.Orange25 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Blue", "glowblue53.png", GlowStyles.Blue53 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Red", "glowred53.png", GlowStyles.Red53 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Green", "glowgreen53.png", GlowStyles.Green53 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Purple", "glowpurple53.png", GlowStyles.Purple53 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Light Blue", "glowlightblue53.png", GlowStyles.LightBlue53 ()));
			gallery.Gallery.Groups [4].Items.Add (GetGalleryItem ("Orange", "gloworange53.png", GlowStyles.Orange53 ()));
		}

		/// <summary>
		/// Shows captions in a single column of 47 by 47 images and leaves RowCount as the gallery
		/// already has it. Group 0 holds the no-edge item and group 1 the five sizes from 10 to 50
		/// pixels, so two groups are needed.
		/// </summary>
		public void InitializeSoftEdge (GalleryDropDown gallery)
		{
			gallery.Gallery.ColumnCount = 1;
			gallery.Gallery.ShowItemText = true;
			gallery.Gallery.ImageSize = new Size (47, 47);
			// These are JPEG resources, so the extension in the image name must match the embedded
			// file.
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("None", "softedgenone.jpg", SoftEdgeStyles.None ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("10 Pixel", "softedgeone.jpg", SoftEdgeStyles.Edge10 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("15 Pixel", "softedgetwo.jpg", SoftEdgeStyles.Edge15 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("25 Pixel", "softedgethree.jpg", SoftEdgeStyles.Edge25 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("35 Pixel", "softedgefour.jpg", SoftEdgeStyles.Edge35 ()));
			gallery.Gallery.Groups [1].Items.Add (GetGalleryItem ("50 Pixel", "softedgefive.jpg", SoftEdgeStyles.Edge50 ()));
		}

		/// <summary>
		/// Puts all seven items in group 0 in one column, without item text or group captions.
		/// ImageSize is not set, so images keep whatever size the gallery already uses.
		/// </summary>
		public void InitializeStrokeCap (GalleryDropDown gallery)
		{
			gallery.Gallery.ColumnCount = 1;
			gallery.Gallery.ShowItemText = false;
			gallery.Gallery.ShowGroupCaption = false;
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat11", "capflat11.png", StrokeCapStyles.CapFlat11 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Triangle", "captriangle.png", StrokeCapStyles.CapTriangle ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat12", "capflat12.png", StrokeCapStyles.CapFlat12 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat53", "capflat53.png", StrokeCapStyles.CapFlat53 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat73", "capflat73.png", StrokeCapStyles.CapFlat73 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat83", "capflat83.png", StrokeCapStyles.CapFlat83 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Capflat832", "capflat832.png", StrokeCapStyles.CapFlat832 ()));
		}

		/// <summary>
		/// Uses the same layout as the stroke-cap gallery, with nine items in group 0 ordered by
		/// increasing number from Stroke 25 to Stroke 600.
		/// </summary>
		public void InitializeStrokeWeight (GalleryDropDown gallery)
		{
			gallery.Gallery.ColumnCount = 1;
			gallery.Gallery.ShowItemText = false;
			gallery.Gallery.ShowGroupCaption = false;
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 25", "stroke25.jpg", StrokeWeightStyle.Stroke25 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 50", "stroke50.jpg", StrokeWeightStyle.Stroke50 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 75", "stroke75.jpg", StrokeWeightStyle.Stroke75 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 100", "stroke100.jpg", StrokeWeightStyle.Stroke100 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 150", "stroke150.jpg", StrokeWeightStyle.Stroke150 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 225", "stroke225.jpg", StrokeWeightStyle.Stroke225 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 300", "stroke300.jpg", StrokeWeightStyle.Stroke300 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 450", "stroke450.jpg", StrokeWeightStyle.Stroke450 ()));
			gallery.Gallery.Groups [0].Items.Add (GetGalleryItem ("Stroke 600", "stroke600.jpg", StrokeWeightStyle.Stroke600 ()));
		}

		/// <summary>
		/// Serves the Initialize methods: tagValue becomes the Tag, caption fills both Caption and
		/// Description, and the image comes from imageName under the Images prefix.
		/// </summary>
		GalleryItem GetGalleryItem (string caption, string imageName, object tagValue)
		{
			GalleryItem item = new GalleryItem () { Tag = tagValue };

			// imageName is appended as is, extension included, e.g. shadow_03.png gives
			// QuabeRa.Diagram.Core.Images.shadow_03.png. The public overload adds .png itself
			// instead.
			string imageFullname = "QuabeRa.Diagram.Core.Images" + "." + imageName;

			item.Image = (Image)CommandImageHelper.CreateBitmapFromResources (imageFullname, typeof (StyleGalleryBuilder).Assembly);
			item.Caption = caption;
			item.Description = caption;
			return item;
		}
	}
}
