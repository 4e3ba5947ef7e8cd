// A stand-in for DevExpress.XtraLayout.LayoutControl (DevExpress WinForms): places each item's control in
// the item's rectangle (2 pixels in from its edges), after the item's caption (a label on the left or on
// top), and scales the designed rectangles to the control's size, keeping items within their MaxSize.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        private const int ItemPadding = 2;
        private readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        private bool initializing;

        public LayoutControlGroup Root { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// AllowCustomizationMenu, OptionsCustomizationForm and OptionsItemText are stored but
        /// never read. There is no right-click customization menu, and captions use each item's own
        /// TextSize instead of being aligned as TextAlignMode asks in DevExpress.
        /// </summary>
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing || Root == null || Root.Size.Width <= 0 || Root.Size.Height <= 0)
                return;

            // designed size -> current size
            float scaleX = Math.Max(1f, (float)ClientSize.Width / Root.Size.Width);
            float scaleY = Math.Max(1f, (float)ClientSize.Height / Root.Size.Height);
            PlaceGroup(Root, Point.Empty, scaleX, scaleY);
        }

        private void PlaceGroup(LayoutControlGroup group, Point origin, float scaleX, float scaleY)
        {
            Point content = new Point(origin.X + group.Location.X + group.Indent, origin.Y + group.Location.Y + group.Indent);
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlGroup inner)
                    PlaceGroup(inner, content, scaleX, scaleY);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                    PlaceItem(controlItem, Scale(new Rectangle(content.X + item.Location.X, content.Y + item.Location.Y, item.Size.Width, item.Size.Height), controlItem, scaleX, scaleY));
            }
        }

        private static Rectangle Scale(Rectangle designed, LayoutControlItem item, float scaleX, float scaleY)
        {
            int left = (int)Math.Round(designed.Left * scaleX);
            int top = (int)Math.Round(designed.Top * scaleY);
            int width = (int)Math.Round(designed.Right * scaleX) - left;
            int height = (int)Math.Round(designed.Bottom * scaleY) - top;
            if (item.MaxSize.Width > 0)
                width = Math.Min(width, item.MaxSize.Width);
            if (item.MaxSize.Height > 0)
                height = Math.Min(height, item.MaxSize.Height);
            return new Rectangle(left, top, width, height);
        }

        private void PlaceItem(LayoutControlItem item, Rectangle bounds)
        {
            bounds.Inflate(-ItemPadding, -ItemPadding);
            Label caption = Caption(item);
            if (caption != null)
            {
                Size textSize = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, Font);
                if (item.TextLocation == Locations.Top)
                {
                    // a font taller than the designed text height takes the room from the padding above
                    int height = Math.Max(textSize.Height, caption.PreferredHeight);
                    caption.Bounds = new Rectangle(bounds.Left, bounds.Top + textSize.Height - height, bounds.Width, height);
                    bounds = Rectangle.FromLTRB(bounds.Left, bounds.Top + textSize.Height + item.TextToControlDistance, bounds.Right, bounds.Bottom);
                }
                else
                {
                    caption.Bounds = new Rectangle(bounds.Left, bounds.Top, textSize.Width, Math.Min(bounds.Height, textSize.Height + 6));
                    bounds = Rectangle.FromLTRB(bounds.Left + textSize.Width + item.TextToControlDistance, bounds.Top, bounds.Right, bounds.Bottom);
                }
            }
            item.Control.Bounds = bounds;
        }

        private Label Caption(LayoutControlItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text))
                return null;

            Label caption;
            if (!captions.TryGetValue(item, out caption))
            {
                // A caption's text is taken once, when its label is first made, so a later change
                // to item.Text does not change the label. DevExpress shows the new text.
                caption = new Label { AutoSize = false, Text = item.Text, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                captions.Add(item, caption);
                Controls.Add(caption);
            }
            return caption;
        }
    }
}
