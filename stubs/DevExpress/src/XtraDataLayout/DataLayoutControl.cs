// A stand-in for DevExpress.XtraDataLayout.DataLayoutControl (DevExpress WinForms): a LayoutControl that
// keeps the data source its editors are bound to.
using DevExpress.XtraLayout;

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : LayoutControl
    {
        public object DataSource { get; set; }
    }
}
