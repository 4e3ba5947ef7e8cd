// A stand-in for DevExpress.XtraWizard (DevExpress WinForms): a wizard that shows one page at a time under
// a header with the page's title and description, with Back / Next / Cancel buttons. Next and Back raise
// NextClick / PrevClick first and change page unless a handler sets Handled; Cancel closes the form unless
// a CancelClick handler cancels.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel
    {
        private bool allowNext = true;
        private bool allowBack = true;

        public bool AllowNext
        {
            get { return allowNext; }
            set { allowNext = value; Wizard?.RefreshState(); }
        }

        public bool AllowBack
        {
            get { return allowBack; }
            set { allowBack = value; Wizard?.RefreshState(); }
        }

        internal WizardControl Wizard => Parent as WizardControl;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Wizard?.RefreshState();
        }
    }

    public class WizardPage : BaseWizardPage
    {
        private string descriptionText;

        public string DescriptionText
        {
            get { return descriptionText; }
            set { descriptionText = value; Wizard?.RefreshState(); }
        }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }

        /// <summary>
        /// Set by a handler to stay on the page.
        /// </summary>
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            this.wizard = wizard;
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            item.Visible = false;
            wizard.Controls.Add(item);
            if (wizard.SelectedPage == null)
                wizard.SelectedPage = item;
        }
    }

    /// <summary>
    /// On the last page Next stays enabled and a click only raises NextClick without changing page,
    /// while DevExpress's WizardControl offers a Finish button there, with a FinishClick event.
    /// </summary>
    public class WizardControl : Control
    {
        private const int HeaderHeight = 58;
        private const int ButtonBarHeight = 46;
        private readonly Label title = new Label { AutoSize = false, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold) };
        private readonly Label description = new Label { AutoSize = false };
        private readonly Button back = new Button { Text = "< &Back" };
        private readonly Button next = new Button { Text = "&Next >" };
        private readonly Button cancel = new Button { Text = "Cancel" };
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Controls.AddRange(new Control[] { title, description, back, next, cancel });
            back.Click += (s, e) => ChangePage(-1, PrevClick);
            next.Click += (s, e) => ChangePage(1, NextClick);
            cancel.Click += Cancel_Click;
        }

        public WizardPageCollection Pages { get; }

        public string NextText
        {
            get { return next.Text; }
            set { next.Text = value; }
        }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (BaseWizardPage page in Pages)
                    page.Visible = page == value;
                RefreshState();
            }
        }

        public event WizardCommandButtonClickEventHandler NextClick;

        public event WizardCommandButtonClickEventHandler PrevClick;

        public event CancelEventHandler CancelClick;

        internal void RefreshState()
        {
            title.Text = selectedPage?.Text;
            description.Text = (selectedPage as WizardPage)?.DescriptionText;
            int index = Pages.IndexOf(selectedPage);
            back.Enabled = index > 0 && selectedPage.AllowBack;
            next.Enabled = selectedPage != null && selectedPage.AllowNext;
        }

        private void ChangePage(int step, WizardCommandButtonClickEventHandler handler)
        {
            if (selectedPage == null)
                return;

            var args = new WizardCommandButtonClickEventArgs(selectedPage);
            handler?.Invoke(this, args);

            int index = Pages.IndexOf(args.Page) + step;
            if (!args.Handled && index >= 0 && index < Pages.Count)
                SelectedPage = Pages[index];
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            var args = new CancelEventArgs();
            CancelClick?.Invoke(this, args);
            if (!args.Cancel)
                FindForm()?.Close();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            title.SetBounds(16, 10, Width - 32, 20);
            description.SetBounds(32, 32, Width - 48, 20);
            int buttonsTop = Height - ButtonBarHeight + 11;
            cancel.SetBounds(Width - 95, buttonsTop, 80, 25);
            next.SetBounds(Width - 185, buttonsTop, 80, 25);
            back.SetBounds(Width - 270, buttonsTop, 80, 25);
            foreach (BaseWizardPage page in Pages)
                page.SetBounds(0, HeaderHeight, Width, Height - HeaderHeight - ButtonBarHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - ButtonBarHeight, Width, Height - ButtonBarHeight);
        }
    }
}
