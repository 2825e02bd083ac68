/*
 * Declares shape-level mind-map edits on Telerik IShape and IConnection objects. These are adding
 * a child shape, creating or removing its connection to a parent, detaching, pasting and
 * restyling. It also finds a shape's parent or root.
 */
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapShapeService
    {
        IShape AddNewShape(IShape parent);

        IConnection GetNewConnection(IShape target, IShape parent);

        IConnection RemoveConnection(IShape target, IShape parent);

        void SetStyle(Style style, IShape shape);

        IShape GetRoot(IShape shape);

        IShape GetParent(IShape target);

        void DetachShape(IShape shape);

        IShape PasteShape(IShape shape);
    }
}
