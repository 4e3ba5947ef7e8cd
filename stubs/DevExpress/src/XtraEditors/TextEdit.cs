// A stand-in for DevExpress.XtraEditors.TextEdit (DevExpress WinForms): a text box whose value is EditValue.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private readonly List<INotifyPropertyChanged> watchedObjects = new List<INotifyPropertyChanged>();

        public TextEdit()
        {
            Properties = new RepositoryItem { Changed = ApplyProperties };
        }

        public RepositoryItem Properties { get; }

        /// <summary>
        /// Stored but never read. DevExpress applies the controller's appearance.
        /// </summary>
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// The edited value (bound through "EditValue"); null shows as Properties.NullText.
        /// </summary>
        public object EditValue
        {
            // Gives Text, a string, even after a number was set, and the NullText shown for null.
            // DevExpress's TextEdit gives back the value that was set, or null.
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? Properties.NullText ?? string.Empty : value.ToString(); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The bound values are shown again when the bound object tells of a change (Mono's bindings do
        /// not watch an object's PropertyChanged).
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            foreach (Binding binding in DataBindings)
            {
                if (binding.BindingManagerBase == null)
                    continue;
                binding.BindingManagerBase.CurrentChanged -= BindingManager_CurrentChanged;
                binding.BindingManagerBase.CurrentChanged += BindingManager_CurrentChanged;
            }
            WatchBoundObjects();
        }

        private void BindingManager_CurrentChanged(object sender, EventArgs e)
        {
            WatchBoundObjects();
        }

        private void WatchBoundObjects()
        {
            foreach (INotifyPropertyChanged watched in watchedObjects)
                watched.PropertyChanged -= BoundObject_PropertyChanged;
            watchedObjects.Clear();
            foreach (Binding binding in DataBindings)
            {
                BindingManagerBase manager = binding.BindingManagerBase;
                if (manager != null && manager.Position >= 0 && manager.Current is INotifyPropertyChanged watched && !watchedObjects.Contains(watched))
                {
                    watched.PropertyChanged += BoundObject_PropertyChanged;
                    watchedObjects.Add(watched);
                }
            }
        }

        private void BoundObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (Binding binding in DataBindings)
            {
                if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                    binding.ReadValue();
            }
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
