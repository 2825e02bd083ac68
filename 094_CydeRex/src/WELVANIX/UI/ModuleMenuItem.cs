/*
 * Describes a menu entry by its text, image, status-bar text and target type; items sort by their
 * text.
 */
using System;
using System.Drawing;

namespace WELVANIX.UI
{
	public class ModuleMenuItem : IComparable
	{
		private string _text;
		private Bitmap _image;
		private string _statusbarText;
		private Type _targetType;

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public Bitmap Image
		{
			get { return _image; }
			set { _image = value; }
		}

		public string StatusbarText
		{
			get { return _statusbarText; }
			set { _statusbarText = value; }
		}

		public Type TargetType
		{
			get { return _targetType; }
			set { _targetType = value; }
		}

		public ModuleMenuItem()
		{
		}

		public ModuleMenuItem(string text, Type targetType)
		{
			_text = text;
			_targetType = targetType;
		}

		/// <summary>
		/// Casts obj, so a non-ModuleMenuItem throws InvalidCastException and a null obj throws
		/// when Text is read. It uses culture-sensitive string comparison; for example, "Apple"
		/// against "Banana" is negative, so sorting orders items alphabetically.
		/// </summary>
		public int CompareTo(object obj)
		{
			ModuleMenuItem copyFrom = (ModuleMenuItem)obj;
			return _text.CompareTo(copyFrom.Text);
		}
	}
}
