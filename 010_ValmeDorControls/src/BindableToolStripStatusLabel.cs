/*
 * Lets a status-strip label act as a data-binding target by implementing IBindableComponent: both
 * the BindingContext and the DataBindings collection are created on first read, and assigning null
 * makes the next read create a fresh one.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ValmeDor.Controls {
    /// <summary>
    /// The designer offers this item only inside a StatusStrip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.StatusStrip)]
    public class BindableToolStripStatusLabel : ToolStripStatusLabel, IBindableComponent {
        private ControlBindingsCollection _bindings;

        private BindingContext _context;

        public BindingContext BindingContext {
            get {
                if (_context == null) {
                    _context = new BindingContext();
                }
                return _context;
            }
            set {
                _context = value;
            }
        }

        public ControlBindingsCollection DataBindings {
            get {
                if (_bindings == null) {
                    _bindings = new ControlBindingsCollection(this);
                }
                return _bindings;
            }
            set {
                _bindings = value;
            }
        }
    }
}
