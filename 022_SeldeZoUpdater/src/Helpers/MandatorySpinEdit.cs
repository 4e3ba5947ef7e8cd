/*
 * A DevExpress SpinEdit tinted misty rose to mark a required field, showing no text when empty.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace SeldeZoUpdater.Helpers
{
    public class MandatorySpinEdit : SpinEdit
    {
        public MandatorySpinEdit()
        {
            BackColor = Color.MistyRose;
            Properties.NullText = string.Empty;            
        }        
    }
}
