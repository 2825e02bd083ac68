/*
 * Diagram connection that can be locked against deletion, resizing and rotation, and cloned into a
 * new instance of its own runtime type.
 */
using System;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class DiagramLineShape : RadDiagramConnection, ILockable, ICloneable
    {
        private bool isLocked;

        public DiagramLineShape()
        {
            IsResizingEnabled = true;
            IsEditable = true;
            this.IsConnectorsManipulationEnabled = true;
        }

        public bool IsLocked
        {
            get { return this.isLocked; }
            set
            {
                // Locking only toggles these three flags, and unlocking turns all three back on,
                // whatever they were before.
                this.isLocked = value;
                AllowDelete = !value;
                IsResizingEnabled = !value;
                IsRotationEnabled = !value;
            }
        }          

        public virtual object Clone()
        {
            // Creating the runtime type clones a subclass as that subclass, which then needs a
            // public parameterless constructor. Lock state is not copied, so the clone starts
            // unlocked.
            var o = Activator.CreateInstance(this.GetType()) as DiagramLineShape;
            if (o != null)
            {
                o.Style = Style;
                o.Background = this.Background;
                o.BorderBrush = this.BorderBrush;
                o.Position = this.Position;
                o.Width = this.Width;
                o.Height = this.Height;
                o.Effect = this.Effect;
            }

            return o;
        }

    }
}
