/*
 * A DevExpress ButtonEdit tinted misty rose to mark a required field, showing no text when empty.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeZoUpdater.Helpers
{
    public class MandatoryButtonEdit : ButtonEdit
    {
        public MandatoryButtonEdit()
        {
            BackColor = Color.MistyRose;
            Properties.NullText = string.Empty;
        }        
    }
}
