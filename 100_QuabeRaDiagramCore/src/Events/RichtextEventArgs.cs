/*
 * EventArgs wrapper that hands an RTF-capable shape to event handlers; the shape is fixed by the
 * constructor and exposed read-only.
 */
using System;

namespace QuabeRa.Diagram.Core.Events
{
    public class RichtextEventArgs : EventArgs
    {
        private QuabeRa.Diagram.Core.Interfaces.IRtfShape _shape;

        public RichtextEventArgs(QuabeRa.Diagram.Core.Interfaces.IRtfShape shape)
        {
            _shape = shape;
        }

        public QuabeRa.Diagram.Core.Interfaces.IRtfShape Shape
        {
            get { return _shape; }
        }

    }
}
