/*
 * Event arguments that hold the IPropertyEditor given to the constructor and expose it read-only
 * through Editor.
 */
using System;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Events
{
    public class PropertyEditorEventArgs : EventArgs
    {
        public PropertyEditorEventArgs(IPropertyEditor editor)
        {
            Editor = editor;
        }

        public IPropertyEditor Editor { get; private set; }
    }
}
