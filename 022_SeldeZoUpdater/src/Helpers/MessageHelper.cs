/*
 * Wrappers over XtraMessageBox that show a message with a fixed caption and a matching icon; each
 * call blocks until the user closes the box.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace SeldeZoUpdater.Helpers
{
    public static class MessageHelper
    {
        public static void ShowSuccess(string message) =>
            XtraMessageBox.Show(message, "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        public static void ShowErrorMessage(string message) =>
            XtraMessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static void ShowWarning(string message) =>
            XtraMessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        /// <summary>
        /// Returns true only when the user picks Yes and false for any other result.
        /// </summary>
        public static bool ShowQuestion(string message) =>
            XtraMessageBox.Show(message, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}
