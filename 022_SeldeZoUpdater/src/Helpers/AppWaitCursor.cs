/*
 * Toggles the application-wide wait cursor: constructing an instance turns it on and disposing
 * turns it off, so a using block covers a busy operation.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SeldeZoUpdater.Helpers
{
    public class AppWaitCursor : IDisposable
    {
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public AppWaitCursor() => Enabled = true;

        public void Dispose() => Enabled = false;

        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set
            {
                // Returns early when the value is unchanged, so no message is sent to the active
                // form.
                if (value == Application.UseWaitCursor) return;

                Application.UseWaitCursor = value;
                // ActiveForm is null when no form of this application has focus; then only the
                // application flag changes.
                Form f = Form.ActiveForm;
                if (f != null)
                    SendMessage(f.Handle, 0x0020,
                      f.Handle, (IntPtr)1);
            }
        }
    }    
}
