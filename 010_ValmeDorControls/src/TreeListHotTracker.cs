/*
 * Paints the tree-list row under the mouse pointer with the shared hover color. Mouse handlers set
 * HotTrackNode, whose setter repaints the old and new nodes. The row-draw handler then fills that
 * row. EnableHotTracking needs the tree list to already have a parent.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace ValmeDor.Controls {
	public class TreeListHotTracker {
		TreeListNode hotTrackNode;
		TreeList treeList1;

		public TreeListNode HotTrackNode
		{
			get { return hotTrackNode; }
			set { if( hotTrackNode != value ) {
				TreeListNode oldNode = hotTrackNode;
				hotTrackNode = value;
				// An open editor is committed before the rows are redrawn.
				if( treeList1.ActiveEditor != null )
					treeList1.PostEditor();
				treeList1.RefreshNode( oldNode );
				treeList1.RefreshNode( hotTrackNode );
			} }
		}

		public TreeListHotTracker( TreeList treeList ) {
			treeList1 = treeList;
		}

		public void EnableHotTracking() {
			treeList1.CustomDrawRow += ( s, e ) => {
				// The focused row keeps its normal look; only an unfocused hovered row is filled.
				if( e.Info.Node == HotTrackNode && treeList1.FocusedNode != e.Info.Node ) {
					e.RowInfo.IndentAppearance.BackColor = Styles.HotTrackColor;
					e.Cache.FillRectangle(Styles.HotTrackColor, e.Bounds );
					e.DrawFocus();
					e.DrawIndent();
					e.DrawIndicator();
					e.DrawLines();
					e.DrawPreview();
					e.DrawCells();
					e.Handled = true;
				}
			};
			treeList1.MouseMove += ( s, e ) => {
				var info = treeList1.CalcHitInfo( new Point( e.X, e.Y ) );
				// Pointing at anything but a cell clears the hover.
				HotTrackNode = info.HitInfoType == HitInfoType.Cell ? info.Node : null;
			};
			treeList1.MouseLeave += ( s, e ) => {
				HotTrackNode = null;
			};
			// Moving over the parent outside the tree list also clears the hover.
			treeList1.Parent.MouseMove += ( s, e ) => {
				HotTrackNode = null;
			};
		}
	}
}
