// A stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms): a DataGridView bound to the data
// source, with the visible columns of its main view in VisibleIndex order (check boxes for bool fields).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid;
        private object dataSource;
        private readonly List<INotifyPropertyChanged> watchedItems = new List<INotifyPropertyChanged>();
        private IBindingList boundList;
        private bool initializing;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = Color.White,
            };
            grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            grid.CellContentClick += Grid_CellContentClick;
            Controls.Add(grid);
        }

        public BaseView MainView { get; set; }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (!initializing && Created)
                    Bind();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            if (Created)
                Bind();
        }

        /// <summary>
        /// The columns are made once the form is built, when the data source knows its fields.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Bind();
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < grid.Rows.Count ? grid.Rows[rowHandle].DataBoundItem : null;
        }

        private void Bind()
        {
            grid.DataSource = null;
            grid.Columns.Clear();

            // Only a GridView main view gets columns. With no main view, or a view of another
            // kind, the grid has no columns because AutoGenerateColumns is off, whereas DevExpress
            // shows any view type.
            if (MainView is GridView view)
            {
                PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(dataSource);
                foreach (GridColumn column in view.Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
                {
                    PropertyDescriptor field = fields.Find(column.FieldName, false);
                    DataGridViewColumn gridColumn = field?.PropertyType == typeof(bool)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.Name;
                    gridColumn.DataPropertyName = column.FieldName;
                    gridColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption ?? column.FieldName : string.Empty;
                    gridColumn.ReadOnly = !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly
                        || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                    if (column.MaxWidth > 0)
                        gridColumn.Width = System.Math.Min(column.Width, column.MaxWidth);
                    else
                        gridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    gridColumn.Tag = column;
                    grid.Columns.Add(gridColumn);
                }
                grid.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
                grid.RowHeadersVisible = view.OptionsView.ShowIndicator;
            }

            grid.DataSource = dataSource;
            if (boundList != null)
                boundList.ListChanged -= DataSource_ListChanged;
            boundList = dataSource as IBindingList;
            if (boundList != null)
                boundList.ListChanged += DataSource_ListChanged;
            WatchItems();
        }

        /// <summary>
        /// Rows show their data's current values: a row whose data tells of a change is drawn again.
        /// </summary>
        private void WatchItems()
        {
            foreach (INotifyPropertyChanged item in watchedItems)
                item.PropertyChanged -= Item_PropertyChanged;
            watchedItems.Clear();
            if (ListBindingHelper.GetList(dataSource) is IEnumerable items)
            {
                foreach (INotifyPropertyChanged item in items.OfType<INotifyPropertyChanged>())
                {
                    item.PropertyChanged += Item_PropertyChanged;
                    watchedItems.Add(item);
                }
            }
            grid.Invalidate();
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                grid.Invalidate();
            else
                WatchItems();
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            grid.Invalidate();
        }

        /// <summary>
        /// Tells the view of the new value as a text cell is edited.
        /// </summary>
        private void Grid_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            // DataGridView raises this only when the cell first turns dirty, so the view hears of
            // the first keystroke of an edit and not the later ones. DevExpress raises
            // CellValueChanging on each change of the editor's value.
            if (grid.IsCurrentCellDirty && !(grid.CurrentCell is DataGridViewCheckBoxCell))
                RaiseCellValueChanging(grid.CurrentCell);
        }

        /// <summary>
        /// Tells the view of a check box's new value as it is clicked, and commits it at once.
        /// </summary>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell cell) || cell.ReadOnly)
                return;

            RaiseCellValueChanging(cell);
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void RaiseCellValueChanging(DataGridViewCell cell)
        {
            if (MainView is GridView view)
                view.RaiseCellValueChanging(new CellValueChangedEventArgs(cell.RowIndex, (GridColumn)cell.OwningColumn.Tag, cell.EditedFormattedValue));
        }
    }
}
