// A stand-in for the DevExpress WinForms grid views and columns (DevExpress.XtraGrid): a view holds the
// columns and options that its GridControl shows; CellValueChanging tells of a cell being edited.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, Columns.GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public Columns.GridColumn Column { get; }

        /// <summary>
        /// The cell's new value.
        /// </summary>
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent: only Visible shows a column, and VisibleIndex
        /// only orders it. In DevExpress a VisibleIndex of -1 hides the column and 0 or more shows
        /// it.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MaxWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// ShowDetailButtons, ShowGroupPanel and GridOptionsFind are never read, so no group or
        /// find panel is drawn, though DevExpress shows the group panel by default.
        /// </summary>
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>
        /// The data row shown at this row handle (its index in the grid), or null.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            return GridControl?.GetRow(rowHandle);
        }

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e)
        {
            CellValueChanging?.Invoke(this, e);
        }
    }
}
