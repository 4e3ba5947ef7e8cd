/*
 * A DevExpress ComboBoxEdit tinted misty rose to mark a required field, showing no text when
 * empty.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace SeldeZoUpdater.Helpers
{
    public class MandatoryComboBoxEdit : ComboBoxEdit
    {
        public MandatoryComboBoxEdit()
        {
            BackColor = Color.MistyRose;
            Properties.NullText = string.Empty;            
        }        
    }
}
