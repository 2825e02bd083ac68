/*
 * Delegate type for WinForms drag-and-drop handlers that take a sender and DragEventArgs.
 */
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Delegates
{
    public delegate void DragDropHandler(object sender, System.Windows.Forms.DragEventArgs e);
}
