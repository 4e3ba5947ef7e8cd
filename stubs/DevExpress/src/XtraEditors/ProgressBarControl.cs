// A stand-in for DevExpress.XtraEditors.ProgressBarControl (DevExpress WinForms): a bar drawn between
// Properties.Minimum and Maximum that PerformStep advances by Properties.Step, with its percentage as title.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
    }

    public class ProgressBarControl : Control
    {
        private int position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // Settings repaint the bar only when Properties.EndInit runs, not as Maximum or Step
            // is set. DevExpress updates the editor on each property change.
            Properties = new RepositoryItemProgressBar { Changed = Invalidate };
        }

        public RepositoryItemProgressBar Properties { get; }

        /// <summary>
        /// Stored but never read. DevExpress applies the controller's appearance.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public int Position
        {
            get { return position; }
            set
            {
                position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
                Invalidate();
            }
        }

        public object EditValue
        {
            get { return Position; }
            set { Position = Convert.ToInt32(value); }
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.Clear(Color.White);
            int range = Properties.Maximum - Properties.Minimum;
            double share = range > 0 ? (double)(Position - Properties.Minimum) / range : 0;
            e.Graphics.FillRectangle(Brushes.YellowGreen, 1, 1, (int)((bounds.Width - 1) * share), bounds.Height - 1);
            e.Graphics.DrawRectangle(Pens.Gray, bounds);

            if (!Properties.ShowTitle)
                return;
            string title = Properties.PercentView ? $"{(int)Math.Round(share * 100)}%" : Position.ToString();
            TextRenderer.DrawText(e.Graphics, title, Font, bounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
