// A stand-in for the DevExpress WinForms editor settings (Properties, Appearance, StyleController).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A control that styles editors (the layout controls).
    /// </summary>
    public interface IStyleController
    {
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>
    /// Colours that apply to the editor only where the matching Options.UseXxx is set.
    /// </summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// An editor's settings; EndInit applies them to the editor.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal System.Action Changed;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string NullText { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed?.Invoke();
        }
    }
}
