/*
 * A DevExpress LookUpEdit tinted misty rose as a required field, with no popup footer and no null
 * text.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace SeldeZoUpdater.Helpers
{
    public class MandatoryLookUpEdit : LookUpEdit
    {
        public MandatoryLookUpEdit()
        {
            BackColor = Color.MistyRose;
            Properties.ShowFooter = false;
            Properties.NullText = string.Empty;
        }

        
    }
}
