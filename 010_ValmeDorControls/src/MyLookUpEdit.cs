/*
 * Defines a lookup editor that registers itself with the DevExpress editor registry under
 * "MyLookUpEdit", together with its repository item, view info, painter and popup form. The static
 * constructors of both the repository item and the editor call the registration, so the name
 * resolves before either is used. The editor keeps an extra bindable value and recolors its text
 * through ControlsCommon.ColorText when that value, the edit value or the enabled state changes.
 * The wheel only reaches the list while the popup is open, and a rejected value reverts to the
 * previous one. The view info chooses the null-prompt color and can also rewrite the prompt text.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;

namespace ValmeDor.Controls
{
	/// <summary>
	/// The attribute names the static method the designer calls to register this repository item.
	/// </summary>
	[UserRepositoryItem("RegisterMyLookUpEdit")]
	public class RepositoryItemMyLookUpEdit : RepositoryItemLookUpEdit
	{
		public const string CustomEditName = "MyLookUpEdit";

		static RepositoryItemMyLookUpEdit()
		{
			RegisterMyLookUpEdit();
		}

	    public RepositoryItemMyLookUpEdit() { }

		public override string EditorTypeName
		{
			get
			{
				return CustomEditName;
			}
		}

		public static void RegisterMyLookUpEdit()
		{
			Image img = null;			
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
				typeof(MyLookUpEdit), typeof(RepositoryItemMyLookUpEdit), typeof(MyLookUpEditViewInfo),
				new MyLookUpEditPainter(), true, img));
		}

		public override void Assign(RepositoryItem item)
		{
			// BeginUpdate/EndUpdate group the property copy so changes apply once at the end; the
			// finally block ends the update even if base.Assign throws.
			BeginUpdate();
			try
			{
			    base.Assign(item);
			    RepositoryItemMyLookUpEdit source = item as RepositoryItemMyLookUpEdit;
			}
			finally
			{
			    EndUpdate();
			}
		}
	}

	[ToolboxItem(true)]
	public class MyLookUpEdit : LookUpEdit, IMeasurableEditor
	{
	    public double? MinValue { get; set; }
	    public double? MaxValue { get; set; }

	    public bool IsRequired { get; set; }

	    private object _htriValue = null;

	    [Bindable(true)]
	    public object EvvotixValue
	    {
	        get { return _htriValue; }
	        set
	        {
	            // On object operands == compares references, so two separately boxed 5s count as
	            // different and still trigger a recolor.
	            if (_htriValue == value)
	                return;
	            _htriValue = value;
	            ControlsCommon.ColorText(_htriValue, this);
	        }
	    }

	    protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			// Only while the user is editing is the color reset, so typed text is not shown in the
			// color ColorText chose for the bound value.
			if (IsEditorActive)
			{
				ForeColor = DefaultForeColor;
			}
		}

	    protected override void OnEnabledChanged(EventArgs e)
	    {
	        base.OnEnabledChanged(e);
	        // Recoloring happens only on becoming enabled; disabling leaves the color to the base
	        // disabled appearance.
	        if (Enabled)
	            ControlsCommon.ColorText(_htriValue, this);
	    }

		protected override void OnMouseWheel(MouseEventArgs e)
		{			
			// With the popup closed, a wheel turn moves focus to the parent instead of stepping
			// through list values; with it open, the base scrolls the list.
			if (!IsPopupOpen)
				Parent.Select();
			else
				base.OnMouseWheel(e);
		}

		static MyLookUpEdit()
		{
			RepositoryItemMyLookUpEdit.RegisterMyLookUpEdit();
		}

		public MyLookUpEdit() : base()
		{
			MouseWheelRedirector.Attach(this);

			Properties.AllowFocused = false;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMyLookUpEdit Properties
		{
			get                                                 
			{
				// The cast succeeds because EditorTypeName maps to the registered
				// RepositoryItemMyLookUpEdit; with any other item type it yields null.
				return base.Properties as RepositoryItemMyLookUpEdit;
			}
		}

		public override string EditorTypeName
		{
		   // Must equal RepositoryItemMyLookUpEdit.CustomEditName, or the registry resolves a
		   // different repository item.
		   get { return "MyLookUpEdit"; }
		}

		public string Description { get; set; }
	    public string DisplayName { get; set; }

	    public int EditorOffset { get; set; }
	    public int EditorWidth { get; set; }

	    protected override PopupBaseForm CreatePopupForm()
		{
			return new MyLookUpEditPopupForm(this);
		}

	    protected override void OnPaint(PaintEventArgs e)
	    {
	        base.OnPaint(e);
	        
            if (EditorContainer is GridControl)//do not paint border in the grid as it is already painted
                return;
	        ControlsCommon.PaintEditorWithFocusRectangle(e, this);
	    }

        protected override void OnValidated(EventArgs e)
	    {
            base.OnValidated(e);
            // Repainting after validation makes the colors and focus rectangle reflect the
            // validated value.
            Refresh();
	    }

	    protected override void OnEditValueChanged()
	    {
	        base.OnEditValueChanged();
            ControlsCommon.ColorText(_htriValue, this);
	    }

        // need this to prevent invalid value from the list to be accepted
        protected override bool OnInvalidValue(Exception sourceException)
        {
            // Restoring OldEditValue replaces the rejected entry with the last accepted value.
            EditValue = OldEditValue;
            return false;
        }
		/// <summary>
		/// Both explicit events forward to the control's own Enter and Leave, so IMeasurableEditor
		/// subscribers receive the standard focus events.
		/// </summary>
		event EventHandler IMeasurableEditor.Enter
		{
			add { Enter += value; }
			remove { Enter -= value; }
		}
		event EventHandler IMeasurableEditor.Leave
		{
			add { Leave += value; }
			remove { Leave -= value; }
		}
	}

	public class MyLookUpEditViewInfo : LookUpEditViewInfo
	{
		public MyLookUpEditViewInfo(RepositoryItem item)
		: base(item)
		{

		}

		protected override bool CanUseFocusedAppearance
		{
			// Returning false keeps the editor looking the same whether focused or not.
			get{return false;}
		}

	    protected override System.Drawing.Color NullValuePromptForeColor
	    {
	        get
	        {
                // A "Program" prompt is drawn in the regular color. Otherwise the prompt becomes
                // the current value's text, or "Required" when that text is null or empty, and is
                // drawn red; e.g. EditValue 42 sets the prompt to "42".
                if (Item.NullValuePrompt == "Program")
                    return ControlsCommon.RegularTextColor;
                if (!string.IsNullOrEmpty(Convert.ToString(EditValue)))
                    Item.NullValuePrompt = EditValue.ToString();
                else
                    Item.NullValuePrompt = "Required";
	            return Color.Red;
	        }
	    }
	}


	public class MyLookUpEditPainter : ButtonEditPainter
	{
		public MyLookUpEditPainter()
		{}
	}

	public class MyLookUpEditPopupForm : PopupLookUpEditForm
	{
	    public MyLookUpEditPopupForm(MyLookUpEdit ownerEdit) : base(ownerEdit)
		{			
		}
	}
}
