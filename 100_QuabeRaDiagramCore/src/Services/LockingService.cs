/*
 * Implements a diagram mouse tool that locks and unlocks shapes. Selection queries and
 * LockSelectedItems resolve each selected entry to its container shape, so that both data items
 * and shapes placed directly in the diagram are covered. UnlockSelectedItems does not read the
 * current selection; it uses the locked shape that MouseDown found under the pointer. MouseDown
 * must therefore run before an unlock can have any effect.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Services
{
    public class LockingService : MouseService, ILockingService
    {
        public const string ToolName = "LockingTool";

        /// <summary>
        /// Graph is cast on every access, so the service only works when attached to a RadDiagram.
        /// </summary>
        private RadDiagram diagram
        {
            get { return (RadDiagram)Graph; }
        }

        /// <summary>
        /// The list starts empty and is filled by MouseDown only.
        /// </summary>
        public LockingService()
            : base(ToolName)
        {
            selectedLockedShapes = new List<ILockable>();
        }

        public bool IsUnlockedItemsSelected()
        {
            foreach (object item in diagram.SelectedItems)
            {
                object shape;

                // A shape added directly to the diagram is its own container; a bound data item
                // needs ContainerFromItem to find its shape.
                if (item is DiagramShape)
                    shape = item;
                else
                    shape = diagram.ContainerGenerator.ContainerFromItem(item);

                // Returns at the first unlocked lockable shape; entries whose container is not
                // ILockable are ignored.
                if ((shape is ILockable && !((ILockable)shape).IsLocked))
                    return true;
            }

            return false;
        }

        public bool IsLockedItemsSelected()
        {
            foreach (object item in diagram.SelectedItems)
            {
                object shape;

                if (item is DiagramShape)
                    shape = item;
                else
                    shape = diagram.ContainerGenerator.ContainerFromItem(item);

                if ((shape is ILockable && ((ILockable)shape).IsLocked))
                    return true;
            }

            return false;
        }

        public void LockSelectedItems()
        {
            foreach (object item in diagram.SelectedItems)
            {
                object shape;

                if (item is DiagramShape)
                    shape = item;
                else
                    shape = diagram.ContainerGenerator.ContainerFromItem(item);

                // The lock is set on both the data item and its container so the two stay in step.
                // When the item is a DiagramShape, both casts point to the same object and it is
                // set twice.
                if ((shape is ILockable && item is ILockable))
                {
                    ((ILockable)item).IsLocked = true;
                    ((ILockable)shape).IsLocked = true;
                }
            }
        }

        /// <summary>
        /// Holds at most one entry: the locked shape hit by the most recent MouseDown, cleared on
        /// each press and after an unlock.
        /// </summary>
        IList<ILockable> selectedLockedShapes { get; set; }

        public void UnlockSelectedItems()
        {
            foreach (var shape in selectedLockedShapes)
            {
                // Maps the container back to its data item so the item's lock state is cleared
                // along with the shape's.
                var conItem=diagram.ContainerGenerator.ItemFromContainer(shape) as ILockable;
                conItem.IsLocked = false;
                shape.IsLocked = false;
            }
            selectedLockedShapes.Clear();
        }

        public override bool MouseUp(PointerArgs e)
        {
            return false;
        }

        /// <summary>
        /// Returning false reports the press as not handled by this tool. Its only lasting effect
        /// is to record the pointer position and the locked shape under it.
        /// </summary>
        public override bool MouseDown(PointerArgs e)
        {
            this.InitialPoint = null;
            this.endRect = new System.Windows.Rect(System.Windows.Size.Empty);

            // Drops the shape kept from an earlier press, so an unlock acts only on the item under
            // the latest press.
            selectedLockedShapes.Clear();

            // InitialPoint was just set to null, so this branch always runs and stores the press
            // point.
            if (this.InitialPoint == null)
            {
                this.InitialPoint = e.Point;
            }

            if (this.HitTestService.ItemUnderMouse != null)
            {
                var item = this.HitTestService.ItemUnderMouse;
                if (item is ILockable && ((ILockable)item).IsLocked)
                {
                    selectedLockedShapes.Add((ILockable)item);
                }
            }
            return false;
        }
    }
}
