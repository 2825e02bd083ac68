/*
 * Declares text, offset, width and auto-size properties plus Enter and Leave events that an
 * implementing editor must expose.
 */
using System;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
    public interface IMeasurableEditor
    {
        string Description { get; set; }
        string DisplayName { get; set; }
        int EditorOffset { get; set; }
        int EditorWidth { get; set; }

        bool AutoSize { get; set; }

        event EventHandler Enter;
        event EventHandler Leave;
    }
}
