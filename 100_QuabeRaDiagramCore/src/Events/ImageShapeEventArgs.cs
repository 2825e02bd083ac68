/*
 * Standard EventArgs wrapper that passes an image shape to handlers; the shape is set once in the
 * constructor and exposed read-only.
 */
using System;

namespace QuabeRa.Diagram.Core.Events
{
    public class ImageShapeEventArgs : EventArgs
    {
        private QuabeRa.Diagram.Core.Interfaces.IImageShape _shape;

        public ImageShapeEventArgs(QuabeRa.Diagram.Core.Interfaces.IImageShape shape)
        {
            _shape = shape;
        }

        public QuabeRa.Diagram.Core.Interfaces.IImageShape Shape
        {
            get { return _shape; }
        }
    }
}
