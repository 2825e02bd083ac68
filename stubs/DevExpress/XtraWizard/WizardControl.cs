// Stand-in for DevExpress, which no registry serves: a wizard: one page shown at a time, with Back, Next and Finish buttons that step through its pages (Finish closes its form) and the buttons the code adds, placed as each page is shown; it fills its parent unless its Dock is set otherwise.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Control, ISupportInitialize
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        readonly Button back = new Button { Text = "< Back", Width = 80 };
        readonly Button next = new Button { Text = "Next >", Width = 80 };
        BaseWizardPage selectedPage;

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            Pages = new WizardPageCollection(this);
            back.Click += (s, e) => MoveBy(-1);
            next.Click += (s, e) => MoveBy(1);
            buttons.Controls.Add(back);
            buttons.Controls.Add(next);
            buttons.Resize += (s, e) => { next.Left = buttons.Width - next.Width - 8; back.Left = next.Left - back.Width - 8; next.Top = back.Top = 6; };
            Controls.Add(buttons);
        }

        public WizardPageCollection Pages { get; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string NextText { get => next.Text; set => next.Text = value; }
        public string PreviousText { get => back.Text; set => back.Text = value; }
        public string FinishText { get; set; } = "Finish";
        public WizardStyle WizardStyle { get; set; }
        public WizardImageOptions ImageOptions { get; } = new WizardImageOptions();

        /// <summary>Moves to the page after the selected one, as Next does, without the button's event.</summary>
        public void SetNextPage()
        {
            int index = Pages.IndexOf(selectedPage);
            if (index + 1 < Pages.Count) SelectedPage = Pages[index + 1];
        }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value) return;
                var previous = selectedPage;
                var direction = Pages.IndexOf(value) < Pages.IndexOf(previous) ? Direction.Backward : Direction.Forward;
                var changing = new WizardPageChangingEventArgs(previous, value, direction);
                // The first page shown is no change from another page.
                if (previous != null) SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                value = changing.Page;
                if (previous is WizardPage left && Pages.IndexOf(value) > Pages.IndexOf(previous)) left.RaisePageCommit();
                selectedPage = value;
                foreach (var page in Pages) page.Visible = page == value;
                (value as WizardPage)?.RaisePageInit();
                int index = Pages.IndexOf(value);
                back.Enabled = index > 0;
                next.Text = index == Pages.Count - 1 ? FinishText : "Next >";
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, value));
                if (IsHandleCreated) OnCustomizeCommandButtons();
            }
        }

        /// <summary>The buttons are placed once the wizard is on screen, and again as each page is shown.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnCustomizeCommandButtons();
        }

        void OnCustomizeCommandButtons()
        {
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(selectedPage, new WizardButton(back)));
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        /// <summary>Puts a button of the code's (WizardButton) on the button bar, hidden.</summary>
        internal Button AddCommandButton(Button button)
        {
            button.Visible = false;
            buttons.Controls.Add(button);
            return button;
        }

        void MoveBy(int step)
        {
            int index = Pages.IndexOf(selectedPage);
            var args = new WizardCommandButtonClickEventArgs(selectedPage);
            if (step > 0 && index == Pages.Count - 1)
            {
                var finish = new CancelEventArgs();
                FinishClick?.Invoke(this, finish);
                // Finish closes the wizard's form, unless its handler cancels or gives the form a result itself.
                Form form = FindForm();
                if (!finish.Cancel && form != null && form.DialogResult == DialogResult.None) form.Close();
                return;
            }
            (step > 0 ? NextClick : PrevClick)?.Invoke(this, args);
            if (args.Handled) return;
            int target = index + step;
            if (target >= 0 && target < Pages.Count) SelectedPage = Pages[target];
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (selectedPage == null && Pages.Count > 0) SelectedPage = Pages[0];
        }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Fill;
            if (!owner.Controls.Contains(item)) owner.Controls.Add(item);
            item.BringToFront();
        }
    }

    public class WizardAppearanceCollection
    {
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
    }
}
