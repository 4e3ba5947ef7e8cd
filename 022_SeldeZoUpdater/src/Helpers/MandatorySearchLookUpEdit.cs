/*
 * A DevExpress SearchLookUpEdit tinted misty rose as a required field, with no null text, no clear
 * button and no row indicator in its popup grid.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace SeldeZoUpdater.Helpers
{
    public class MandatorySearchLookUpEdit : SearchLookUpEdit
    {
        public MandatorySearchLookUpEdit()
        {
            BackColor = Color.MistyRose;
            Properties.NullText = string.Empty;
            Properties.ShowClearButton = false;
            Properties.View.OptionsView.ShowIndicator = false;
        }
    }
}
