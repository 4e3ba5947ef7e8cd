// A stand-in for DevExpress.XtraEditors.SimpleButton and CheckedListBoxControl (DevExpress WinForms).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
    }
}
