// A stand-in for DevExpress.XtraEditors.TextEdit (DevExpress WinForms): a text box whose value is EditValue.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItem { Changed = ApplyProperties };
        }

        public RepositoryItem Properties { get; }

        public IStyleController StyleController { get; set; }

        /// <summary>
        /// The edited value (bound through "EditValue"); null shows as Properties.NullText.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? Properties.NullText ?? string.Empty : value.ToString(); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            ApplyProperties();
            base.OnCreateControl();
        }

        private void ApplyProperties()
        {
            if (Properties.Appearance.Options.UseBackColor)
                BackColor = Properties.Appearance.BackColor;
            if (Properties.Appearance.Options.UseForeColor)
                ForeColor = Properties.Appearance.ForeColor;
        }
    }
}
