// A stand-in for the DevExpress WinForms layout items (DevExpress.XtraLayout): a group or item is a
// rectangle in its parent group, as the designer wrote it; LayoutControl places the controls in them.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextAlignMode
    {
        AlignInGroups,
        AlignInLayoutControl,
        CustomSize,
        AutoSize,
        AlignInGroupsRecursive
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 3;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    /// <summary>
    /// Space left empty.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }
    }

    /// <summary>
    /// Items placed inside the group; a group with borders or with indents keeps 10 pixels free on
    /// each side.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;

        internal int Indent => GroupBordersVisible || EnableIndentsWithoutBorders == DefaultBoolean.True ? 10 : 0;
    }
}
