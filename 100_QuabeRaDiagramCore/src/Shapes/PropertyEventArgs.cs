using System;

namespace QuabeRa.Diagram.Core.Shapes
{
    /// <summary>
    /// The name of a shape property that changed.
    /// </summary>
    public class PropertyEventArgs : EventArgs
    {
        public PropertyEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
